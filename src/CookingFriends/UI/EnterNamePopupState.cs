namespace CookingFriends.UI
{
    /// <summary>
    /// Settings lets the player cancel; Social (the tutorial's name step) does not.
    /// </summary>
    public enum EnterNamePopupState
    {
        Settings,
        Social
    }
}
