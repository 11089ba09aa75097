/*
 * Three states of a special coop item; Active is zero, the default.
 */
namespace CookingFriends.UI
{
    public enum SpecialCoopItemState
    {
        Active,
        Locked,
        Waiting
    }
}
