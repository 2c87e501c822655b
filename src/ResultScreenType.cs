/// <summary>
/// Result screen outcomes: win, defeat or draw. None is zero.
/// </summary>
public enum ResultScreenType
{
    None,

    Win,

    Defeat,

    Draw
}
