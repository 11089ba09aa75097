namespace CookingFriends.UI.StartGame
{
    /// <summary>
    /// Other is zero and serves the tutorial and normal levels.
    /// </summary>
    public enum StartGamePopupState
    {
        Other,
        SpecialCoop,
        Challenge,
        DailyLevel
    }
}
