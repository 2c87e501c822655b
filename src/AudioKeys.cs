/// <summary>
/// Declared only: the groups of audio keys that inspector fields name.
/// </summary>
public static class AudioKeys
{
    public static class UI
    {
    }

    public static class InGame
    {
    }
}
