/// <summary>
/// Upgrade display states, from not available through available and button enabled to max level.
/// </summary>
internal enum GUIWeaponUpgradeInfoState
{
	UpgradeIsNotAvailable,
	UpgradeIsAvailable,
	UpgradeButtonEnable,
	MaxLevel
}
