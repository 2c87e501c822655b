// Stand-in for a Game Center player (stand-in only): signing in always succeeds.
using System;

namespace UnityEngine.SocialPlatforms
{
    public class GameCenterUser : ILocalUser
    {
        public GameCenterUser(string id, params IUserProfile[] friends)
        {
            this.id = id;
            this.friends = friends;
        }

        public string id { get; set; }

        public IUserProfile[] friends { get; set; }

        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }
    }
}
