/*
 * Declares what a tab component must provide: initialization, opening and closing with a silent
 * flag, and refreshing its notifications, lock status and content.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public abstract class IUiTab : MonoBehaviour
    {
        public abstract bool IsOpened { get; }

        public abstract void UpdateNotifications();
        public abstract void UpdateLockedStatus();
        public abstract void UpdateTab();

        public abstract void Init();

        public abstract void Open(bool isSilent);
        public abstract void Close(bool isSilent);
    }
}
