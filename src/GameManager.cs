using System;

/// <summary>
/// Holds the game's state and tells when the game has loaded.
/// </summary>
public class GameManager : SingletonMonoBehaviour<GameManager>
{
    /// <summary>
    /// Raised in Start: the game has loaded.
    /// </summary>
    public static event Action OnGameLoaded;

    public GameState CurrentGameState { get; set; }

    private void Start()
    {
        if (OnGameLoaded != null)
            OnGameLoaded();
    }
}
