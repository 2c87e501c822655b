/// <summary>
/// Kinds of positive feedback, such as hit damage, combos, critical hits and perfect shots.
/// </summary>
public enum PositiveFeedbackType
{
    None,
    HitDamage,
    Combo,
    Both,
    NoFuel,
    Custom,
    
    Hit,
    CriticalHit,
    PerfectShot
}
