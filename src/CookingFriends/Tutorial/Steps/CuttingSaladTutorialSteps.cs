namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Stages of CuttingSaladStep in the order they run; None while the step is not running.
    /// </summary>
    public enum CuttingSaladTutorialSteps
    {
        None,
        WaitCustomer,
        PeekSalad,
        PutSaladToSlicingTable,
        SliceSalad,
        PeekSlicedSalad,
        PutSaladToEmptyTable,
        FinishCuttingSaladStep
    }
}
