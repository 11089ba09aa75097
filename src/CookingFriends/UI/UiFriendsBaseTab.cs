/*
 * Shared base for the friend list tabs. It keeps the pooled rows a tab is showing, returns them to
 * the UI pool when cleared, orders them, and stamps each row with its friend's online status.
 * These tabs are never locked.
 */
using System.Collections.Generic;
using System.Linq;
using MSFriends;
using TalreNia;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class UiFriendsBaseTab<TItem> : UiBaseTab where TItem : IFRiendItem, IPoolableElement
    {
        [SerializeField] protected GameObject noFriendsText;
        [SerializeField] protected Text OnlineText;
        protected List<TItem> items = new List<TItem>();

        protected override bool IsLockedTab()
        {
            return false;
        }

        protected void ClearAll()
        {
            foreach (var item in items)
            {
                Game.UIPool.ReleaseElement(item);
            }

            items.Clear();
            noFriendsText.SetActive(false);
        }

        protected void SortItems()
        {
            // Orders rows by CupsCount, highest first, and breaks ties by UserName through
            // string.Compare: cups 9, 5 "b", 5 "a" become 9, 5 "a", 5 "b".
            items.Sort((i1, i2) =>
            {
                if (i1.CupsCount < i2.CupsCount)
                {
                    return 1;
                }

                if (i1.CupsCount > i2.CupsCount)
                {
                    return -1;
                }

                return string.Compare(i1.UserName, i2.UserName);
            });

            // Sibling indices are rewritten as 0, 1, 2 and so on in sorted order, so the layout
            // shows rows in list order.
            var counter = 0;
            items.ForEach(item => item.Transform.SetSiblingIndex(counter++));
        }

        protected void UpdatePresence()
        {
            var presence = Game.Gizmo.FriendsManager.Presence;
            if (OnlineText != null)
            {
                OnlineText.text = $"Online : {Game.Gizmo.FriendsManager.GetFriendsOnlineCount()}";
            }

            foreach (var friendItem in items)
            {
                // A friend missing from the presence list is set to Offline, so every row gets a
                // status on each call.
                var friend = presence.FirstOrDefault(i => i.UserID == friendItem.UserId);

                if (friend != null)
                {
                    friendItem.Status = friend.Status;
                }
                else
                {
                    friendItem.Status = UserStatus.Offline;
                }
            }
        }
    }
}
