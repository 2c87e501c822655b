// Stand-in for the Unity engine's SystemInfo: the stand-in device can vibrate.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static bool supportsVibration
        {
            get
            {
                return true;
            }
        }
    }
}
