namespace CookingFriends.UI.Arena
{
    /// <summary>
    /// Names of the tutorial panel's sub-panels, one per arena tutorial step.
    /// </summary>
    public enum ArenaTutorialGameState
    {
        DefaultState,
        GreetingState,
        CharacterSelectionState,
        CustomerServedStep,
        PreparedMeetStep,
        MakeColaStep,
        CuttingSaladStep
    }
}
