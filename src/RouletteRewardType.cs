/// <summary>
/// Roulette prizes, given as coin amounts and weapon counts, with explicit values from zero through
/// seven.
/// </summary>
public enum RouletteRewardType
{
    Coins250 = 00,
    Coins500 = 01,
    Coins750 = 02,
    Coins1000 = 03,
    Weapon5 = 04,
    Weapon10 = 05,
    WeaponBigShot5 = 06,
    WeaponBigShot10 = 07,
}
