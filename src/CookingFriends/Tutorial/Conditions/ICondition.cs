namespace CookingFriends.Tutorial.Conditions
{
    /// <summary>
    /// A requirement a tutorial step checks before it runs.
    /// </summary>
    public interface ICondition
    {
        bool IsTrue();
    }
}
