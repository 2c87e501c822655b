/// <summary>
/// Effects a weapon leaves on terrain, such as flame, ice, acid, radiation, smoke or a repair zone.
/// </summary>
public enum WeaponOnTerrainType
{
	None,
	
	Flame,
	
	Ice,
	
	Acid,
	
	Radiation,
	
	Smoke,
	
	RepairZone,
	
	IceAndFlame
}
