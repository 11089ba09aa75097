/// <summary>
/// The outcome of a game: a win, a loss or a draw.
/// </summary>
public enum GameResultState
{
    Win = 0,
    Lose = 1,
    Draw = 2
}
