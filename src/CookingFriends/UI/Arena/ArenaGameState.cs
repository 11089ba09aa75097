namespace CookingFriends.UI.Arena
{
    /// <summary>
    /// Names of the arena window's panels, one per level type.
    /// </summary>
    public enum ArenaGameState
    {
        Other,
        Challenge,
        DailyLevel,
        SpecialCoop,
        Tutorial
    }
}
