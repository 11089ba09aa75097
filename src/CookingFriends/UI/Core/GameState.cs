/*
 * The three top-level game states, lobby, loading and arena, with Lobby as the zero default.
 */
namespace CookingFriends.UI.Core
{
    public enum GameState
    {
        Lobby,
        Loading,
        Arena
    }
}
