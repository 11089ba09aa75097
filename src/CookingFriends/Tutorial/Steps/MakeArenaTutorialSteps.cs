namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Stages of MakeColaStep in the order they run; None while the step is not running.
    /// </summary>
    public enum MakeArenaTutorialSteps
    {
        None,
        WaitCustomer,
        EnableCola,
        FillCola,
        PeekCola,
        PutColaToCustomer,
        FinishMakeColaStep
    }
}
