// Stand-in for the Unity engine's TextAnchor (text alignment).
namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft
    }
}
