using BelvaTro;

namespace CookingFriends
{
    /// <summary>
    /// A device a level brings: its type, how many, and whether it comes free as a reward or is
    /// opened for purchase in the shop.
    /// </summary>
    public class NewDeviceItem
    {
        public DeviceTypeID type;
        public bool free;
        public int count;
    }
}
