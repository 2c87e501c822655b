// Stand-in for the tk2d plug-in's UI scroll view; nothing in this tree reads it.
using UnityEngine;

public class tk2dUIScrollView : MonoBehaviour
{
}
