using TalreNia;
using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// A row of a friends list: what the list sorts by and the presence it shows.
    /// </summary>
    public interface IFRiendItem
    {
        int CupsCount { get; }
        string UserName { get; }
        string UserId { get; }
        Transform Transform { get; }
        UserStatus Status { set; }
    }
}
