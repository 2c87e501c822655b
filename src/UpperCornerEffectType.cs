/// <summary>
/// Upper-corner HUD effect kinds: none or shield barrier.
/// </summary>
public enum UpperCornerEffectType
{
    None,
    
    ShieldBarrier
}
