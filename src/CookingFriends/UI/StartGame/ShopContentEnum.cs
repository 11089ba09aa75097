/*
 * Shop content categories: devices, complex devices, kitchen size and interior, with Device as the
 * zero default.
 */
namespace CookingFriends.UI.StartGame
{
    public enum ShopContentEnum
    {
        Device,
        ComplexDevice,
        KitchenSize,
        Interior
    }
}
