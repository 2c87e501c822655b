// Stand-in for the Unity engine's IUserProfile: a player known to the social platform.
namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
    }
}
