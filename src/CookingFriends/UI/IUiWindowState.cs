namespace CookingFriends.UI
{
    /// <summary>
    /// One state view of a window, shown and hidden as the window switches states.
    /// </summary>
    public interface IUiWindowState
    {
        void Show();
        void Hide();
    }
}
