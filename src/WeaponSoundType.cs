/// <summary>
/// Weapon sound slots: shoot, activation, collisions, divide, explosion, flight, idle, mark, and
/// additional sounds.
/// </summary>
public enum WeaponSoundType
{
	None,
	
	OnShoot,
	
	OnActivate,
	
	OnCollision,
	
	OnCollissionForTerrain,
	
	OnCollissionForTank,
	
	OnDivide,
	
	OnExplosion,
	
	OnFly,

    IdleSound,
    
    WeaponMarkSound,

    SecondIdleSound,
    
    AdditionalSound,
    
    SecondAdditionalSound,
    
    ThirdAdditionalSound
}
