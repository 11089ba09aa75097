/*
 * A button is either Active or Disabled; Active is zero, the default.
 */
namespace CookingFriends.UI
{
    public enum ButtonState
    {
        Active,
        Disabled
    }
}
