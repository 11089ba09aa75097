namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// A tutorial step as its owner and the tutorial panels see it: its type, and the attempt to
    /// run it.
    /// </summary>
    public interface ITutorialStep<TParent, TStepType>
        where TParent : class
    {
        TStepType Type { get; }
        bool TryExecute();
    }
}
