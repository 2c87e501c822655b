/// <summary>
/// When something activates relative to a round: at its end, during it, or None.
/// </summary>
public enum RoundActivationType
{
    None,

    InEndRound,

    DuringRound
}
