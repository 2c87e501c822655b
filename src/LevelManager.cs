/// <summary>
/// Holds the kind of level being played.
/// </summary>
public class LevelManager : SingletonMonoBehaviour<LevelManager>
{
    public LevelType CurrentLevelType { get; set; }
}
