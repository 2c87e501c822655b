using UnityEngine;

/// <summary>
/// Declared only: nothing in this tree reads its members.
/// </summary>
public class ChestInfoMessage : MonoBehaviour
{
}
