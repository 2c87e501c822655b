/// <summary>
/// Main menu stages: selecting a game mode, selecting a tank, or upgrading weapons.
/// </summary>
enum MainMenuState
{
	SelectGameMode,
	SelectTank,
    UpgradeWeapons
}
