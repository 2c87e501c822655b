/// <summary>
/// Flight paths: physical arc, direct, or curve, with values from zero to two.
/// </summary>
public enum WeaponFlyType
{
#pragma warning disable
    PhysicalArc = 0,
    
    Direct = 1,
    
    Curve = 2
#pragma warning restore
}
