/// <summary>
/// Weapon visual effect slots: collision, shoot, activation, hit, divide, explosion, idle, trail,
/// and four additional slots.
/// </summary>
public enum WeaponEffectType
{
	None,
	
	OnCollissionForTerrain,
	
	OnShoot,
	
	AfterShoot,
	
	OnActivate,
	
	OnCollision,
	
	OnHit,
	
	OnDivide,
	
	OnExplosion,

    IdleEffect,

    SecondIdleEffect,

    Trail,

    SecondTrail,
	
	AdditionalEffect,
	
	SecondAdditionalEffect,
	
	ThirdAdditionalEffect,
	
	FourthAdditionalEffect
}
