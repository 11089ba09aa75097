using System;

namespace CookingFriends.UI.Core
{
    /// <summary>
    /// Where the game is: in the lobby, loading a level, or in the arena. Starts in the lobby.
    /// </summary>
    public class GameStateManager
    {
        public event Action<GameState> OnStateChanged;

        public GameState CurrentGameState { get; private set; }

        public void SetGameState(GameState gameState)
        {
            CurrentGameState = gameState;
            OnStateChanged?.Invoke(gameState);
        }

        public bool IsState(GameState gameState)
        {
            return CurrentGameState == gameState;
        }
    }
}
