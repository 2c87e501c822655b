/// <summary>
/// Tank models with explicit values from None at 0 to Rocket at 11, so a stored number keeps naming
/// the same tank.
/// </summary>
public enum TankType
{
    None = 0,
    Abrams = 1,
    AbramsEnemy = 2,
    Koalitsia = 3,
    Buratino = 4,
    German = 5,
    Flame = 6,
    Seige = 7,
    Arta = 8,
    Mark7 = 9,
    Maco = 10,
    Rocket = 11
}
