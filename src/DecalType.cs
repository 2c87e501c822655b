/// <summary>
/// Decal kinds: None first, then one per effect, such as explosions, fire, frost and acid.
/// </summary>
public enum DecalType
{
	None,
	Explosion_1,
	Explosion_2,
	Explosion_3,
	Fire_1,
	RailGun,
	Frostbite,
	Frostblast,
	Nuke,
	Auger,
	Acid_1,
	Acid_2,
	AssaultDrones,
	Lightning,
	Hyperblast,
	Flash
}
