/// <summary>
/// HUD phases, covering player targeting, moving and shooting, enemy targeting and shooting, and
/// preparation.
/// </summary>
public enum HudElementsState
{
	None,
	PlayerTankTargetingVisible,
	PlayerTankTargetingInvisible,
	PlayerTankMove,
	PlayerTankShoot,
	EnemyShoot,
	EnemyTargeting,
	Prepare
}
