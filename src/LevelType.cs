/// <summary>
/// Modes a level can run in, from local duels and AI matches to multiplayer, conquest and tutorial.
/// </summary>
public enum LevelType
{
    None,
    OneVsOneLevel,
    VsAILevel,
    TwoVsTwoLevel,
    Multiplayer,
    Conquest,
    PlayerAndTwoAIVsThreeAI,
    LevelTutorial
}
