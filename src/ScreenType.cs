/// <summary>
/// Screen kinds, from menus and game to result, shop and gift. None is zero.
/// </summary>
public enum ScreenType
{
	None,
    Menu,
    Versus,
	Game,
    Result,
	Settings,
    Pause,
	Room,
	Universal,
	MainMenu,
	Arsenal,
	Garage,
	Shop,
	Gift,
	SelectTank,
}
