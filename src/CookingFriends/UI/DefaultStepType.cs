namespace CookingFriends.UI
{
    /// <summary>
    /// Stages of the first tutorial level's hints (DefaultTutorialStep), in the order they run.
    /// </summary>
    public enum DefaultStepType
    {
        WaitTap,
        PutDrippingPan,
        PeekBread,
        PutBread,
        Finish
    }
}
