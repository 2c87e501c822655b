/// <summary>
/// Weapon rarity tiers: None, Rare or Epic.
/// </summary>
public enum WeaponPriority
{
    None,

    Rare,

    Epic
}
