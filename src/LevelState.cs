/// <summary>
/// Phases of a level: preparation, each team's targeting and shooting turns, sync and approval
/// waits, and finishing. None is zero.
/// </summary>
public enum LevelState
{
    None = 0,
    Prepare,
    ShowingDamage,
    FirstTeamTargeting,
    FirstTeamShoot,
    SecondTeamTargeting,
    SecondTeamShoot,
    EffectDelay,
    BonusTime,
    WaitSync,
    MasterWaitAllCancelRound,
    WaitMasterApprove,
    PreFinish,
    Finish,
}
