// Stand-in for the Unity engine's immediate-mode GUI: each call records its text in Engine's frame,
// and a button returns true when the host tapped its label.
namespace UnityEngine
{
    public static class GUI
    {
        private static readonly GUISkin currentSkin = new GUISkin();

        public static GUISkin skin
        {
            get
            {
                return currentSkin;
            }
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Engine.Draw(text);
        }

        public static bool Button(Rect position, string text)
        {
            Engine.Draw(text);
            return Engine.TakeTap(text);
        }
    }
}
