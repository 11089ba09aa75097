namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Stages of PreparedMeatStep in the order they run; None while the step is not running.
    /// </summary>
    public enum PrepareMeatSteps
    {
        None,
        PeekMeat,
        PutMeat,
        FryMeat,
        PeekBread,
        CollectBurger,
        PutBurgerToCustomer,
        FinishPrepareMeat,
        Finish
    }
}
