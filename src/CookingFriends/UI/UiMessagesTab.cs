/*
 * Messages tab: lists friend entries with State 1 or 2 as request rows and refreshes them and
 * their online status while open. It subscribes to events in Open and unsubscribes in Close. From
 * Init on, it also tracks the count of State 1 entries as a badge on the tab and asks the footer
 * panel to recalculate its social count.
 */
using System.Linq;
using MSFriends;
using TalreNia;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class UiMessagesTab : UiFriendsBaseTab<FriendRequestItem>
    {
        public override void Init()
        {
            base.Init();
            // This subscription lasts for the tab's whole life, not only while it is open, so the
            // badge can change while another tab is showing.
            Game.Gizmo.FriendsManager.OnFriendListUpdated += OnNotificationUpdate;
        }

        [JetBrains.Annotations.UsedImplicitlyAttribute]
        public void AddFriend()
        {
            Game.Windows.ShowPopUp<AddFriendWindow>();
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);

            Game.Gizmo.FriendsManager.OnFriendListUpdated += OnFriendListUpdated;
            Game.Gizmo.FriendsManager.OnFriendsPresence += OnFriendsPresence;

            UpdateFriendList();
            UpdatePresence();
            Game.Gizmo.FriendsManager.GetFriends();
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);

            Game.Gizmo.FriendsManager.OnFriendListUpdated -= OnFriendListUpdated;
            Game.Gizmo.FriendsManager.OnFriendsPresence -= OnFriendsPresence;
        }

        private void OnFriendListUpdated()
        {
            UpdateFriendList();
            UpdatePresence();
        }

        private void OnNotificationUpdate()
        {
            // Does nothing while the tab's own GameObject is inactive, leaving the badge and
            // footer as they were.
            if (!gameObject.activeSelf) return;

            var numberOfNotifications = Game.Gizmo.FriendsManager.Friends.Count(i => i.State == 1);
            NotificationObject.SetActive(numberOfNotifications > 0);
            NotificationText.text = numberOfNotifications.ToString();
            Game.Windows.GetPanel<FooterPanel>().RecalculateSocial();
        }

        private void OnFriendsPresence()
        {
            UpdatePresence();
        }

        private void UpdateFriendList()
        {
            ClearAll();

            var friends = Game.Gizmo.FriendsManager.Friends;
            // No player row is added here, and with no State 1 or 2 entries only the no friends
            // text is shown.
            var friendsCount = friends.Count(i => i.State == 2 || i.State == 1);
            if (friendsCount == 0)
            {
                noFriendsText.SetActive(true);
            }

            foreach (var friend in friends)
            {
                if (friend.State != 1 && friend.State != 2) continue;

                var item = UiItemsFactory.CreateItem<FriendRequestItem, Friend, UiMessagesTab>(Container, friend, this, "FriendRequestItem");
                item.Status = UserStatus.Offline;
                items.Add(item);
            }

            SortItems();
        }
    }
}
