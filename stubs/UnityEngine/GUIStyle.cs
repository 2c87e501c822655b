// Stand-in for the Unity engine's GUIStyle.
namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
        public TextAnchor alignment;
    }
}
