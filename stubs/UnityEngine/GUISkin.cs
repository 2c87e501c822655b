// Stand-in for the Unity engine's GUISkin: the shared button style.
namespace UnityEngine
{
    public class GUISkin
    {
        public GUIStyle button = new GUIStyle();
    }
}
