namespace CookingFriends.Tutorial.Conditions
{
    /// <summary>
    /// How TutorialLevelIndexCondition compares the level index: exactly, or at least.
    /// </summary>
    public enum CompareType
    {
        Equal,
        GreaterOrEqual
    }
}
