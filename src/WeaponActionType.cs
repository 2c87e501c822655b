/// <summary>
/// Weapon behaviours such as dividing, destroying terrain, bouncing, physics, flag areas, burst
/// fire and explosion.
/// </summary>
public enum WeaponActionType
{
	None,
	
	Divided,
	
	DestroyTerrain,
	
	Bounces,
	
	Physic,
	
	FlagArea,
	
	BurstFire,
	
	Explosion
}
