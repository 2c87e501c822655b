// Stand-in for the Unity engine's RuntimePlatform: the platforms this tree tells apart.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer
    }
}
