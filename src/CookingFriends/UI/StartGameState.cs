namespace CookingFriends.UI
{
    /// <summary>
    /// The kinds of level the start popup and the friend picker are opened for.
    /// </summary>
    public enum StartGameState
    {
        Normal,
        Daily,
        Challenge,
        SpecialCooperative
    }
}
