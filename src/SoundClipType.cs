/// <summary>
/// Unknown stays at zero so a default-initialized field is never mistaken for a real clip type.
/// </summary>
public enum SoundClipType
{
#pragma warning disable
    Unknown = 0,            // this is normally an error but its included 
                            // to account for enums zero-initializing
    Clip = 1,               // a sound effect
    StreamingClip = 2,      // can only be used for streaming sound
    Native = 3              // native only assets - not playable in Unity Editor
#pragma warning restore
}
