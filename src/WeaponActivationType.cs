/// <summary>
/// Weapon activation triggers: tap, collision, timer, position, rotation, velocity or distance.
/// </summary>
public enum WeaponActivationType
{
	Tap,
	
	Collision,
	
	Timer,
	
	Position,
	
	Rotation,
	
	Velocity,
	
	Distance
}
