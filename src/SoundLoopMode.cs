/// <summary>
/// LoopSubitem needs subitem picking to be enabled.
/// </summary>
public enum SoundLoopMode
{
#pragma warning disable
    DoNotLoop = 0,     // do not loop play forever
    LoopSubitem = 1,   // only loop the selected subitem (pick mode must not be disabled)
    LoopSequence = 2   // loop the items in sequence forever (use IsFinished() to auto play next)
#pragma warning restore
}
