namespace CookingFriends.UI
{
    /// <summary>
    /// Names of the recipe info window's state objects: the card states and the two recipe kinds.
    /// </summary>
    public enum RecipeInfoState
    {
        Active,
        Locked,
        Empty,
        Max,
        CommonRecipeState,
        KitchenRecipeState
    }
}
