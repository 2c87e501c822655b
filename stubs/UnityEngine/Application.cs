// Stand-in for the Unity engine's Application: the host may set the platform (Android by default).
namespace UnityEngine
{
    public static class Application
    {
        private static RuntimePlatform currentPlatform = RuntimePlatform.Android;

        public static RuntimePlatform platform
        {
            get
            {
                return currentPlatform;
            }
            set
            {
                currentPlatform = value;
            }
        }
    }
}
