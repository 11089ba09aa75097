/*
 * Four states of a shop item; Buy is zero, the default value.
 */
namespace CookingFriends.UI
{
    public enum ShopItemState
    {
        Buy,
        Lock,
        LockNext,
        Max
    }
}
