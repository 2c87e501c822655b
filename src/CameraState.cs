/// <summary>
/// Camera modes, such as viewing a tank, following weapons or a tank, and tweening position.
/// </summary>
public enum CameraState
{
	None,
	ViewWinnerTank,
	ViewTankDeath,
	ViewTankDamage,
	ViewTankDamageToMe,
	ViewTankDamageFromMe,
	FollowWeaponsFromMe,
	FollowWeapons,
	FollowTank,
	TweenPosition,
	Nothing,
	FollowMoveByTank
}
