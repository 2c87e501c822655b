// Stand-in for the Unity engine's Social API over Game Center: the host may set the local user.
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        private static ILocalUser currentUser = new GameCenterUser("local-player");

        public static ILocalUser localUser
        {
            get
            {
                return currentUser;
            }
            set
            {
                currentUser = value;
            }
        }
    }
}
