namespace CookingFriends.UI
{
    /// <summary>
    /// The chest opening steps, in the order the book window goes through them.
    /// </summary>
    public enum OpenBookState
    {
        ShowBook,
        OpenChest,
        ShowRecipesResult
    }
}
