/// <summary>
/// Weapon reactions to collision, with explicit values from zero to four.
/// </summary>
public enum WeaponCollisionType
{
    #pragma warning disable
    DestroyTerrain = 0,

    Bounces = 1,

    Sticks = 2,

    Divided = 3,

    RollOnTerrain = 4,
    #pragma warning restore
}
