namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Stages of MakeColaStep in the order they run; a step not run yet is at the first
    /// (MakeColaArenaTutorialStep waits for it), one whose level was left is at None.
    /// </summary>
    public enum MakeArenaTutorialSteps
    {
        WaitCustomer,
        EnableCola,
        FillCola,
        PeekCola,
        PutColaToCustomer,
        FinishMakeColaStep,
        None
    }
}
