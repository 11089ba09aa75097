namespace CookingFriends.Quality
{
    /// <summary>
    /// Graphics quality levels; each value is the index of the level in the quality settings.
    /// </summary>
    public enum LevelType
    {
        Low,
        Medium,
        High
    }
}
