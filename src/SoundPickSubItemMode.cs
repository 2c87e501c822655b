/// <summary>
/// Sequence picks the sound by pickIndex; RandomNotSameTwice needs at least two subitems to vary.
/// </summary>
public enum SoundPickSubItemMode
{
#pragma warning disable
    Disabled = 0,            // picking subsounds is disabled
    Random = 1,              // pick randomly but can play same twice in a row
    RandomNotSameTwice = 2,  // pick randomly and do not play same twice in a row
    Sequence = 3,            // use pickIndex to pick sound
#pragma warning restore
}
