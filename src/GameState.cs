/// <summary>
/// Whether the player is in the menus or in a game.
/// </summary>
public enum GameState
{
    Menu,
    Game
}
