using UnityEngine;

/// <summary>
/// Debug switches set in the scene.
/// </summary>
public class DebugManager : SingletonMonoBehaviour<DebugManager>
{
    [SerializeField]
    private bool playWithoutNetwork;

    public bool PlayWithoutNetwork
    {
        get
        {
            return playWithoutNetwork;
        }
    }
}
