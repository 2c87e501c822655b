// Stand-in for the Unity engine's ILocalUser: the signed-in player of the social platform.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser : IUserProfile
    {
        IUserProfile[] friends { get; }

        bool authenticated { get; }

        void Authenticate(Action<bool> callback);
    }
}
