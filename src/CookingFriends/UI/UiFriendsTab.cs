/*
 * Friends tab: lists entries whose State is 0, plus a row for the player when at least one such
 * entry exists, and keeps the list and statuses current while open. Open subscribes to the friends
 * manager's list and presence events and Close unsubscribes. The two calls must stay paired, or a
 * handler would run more than once per event. Open first draws from the friend data already held
 * and then asks the manager for a fresh list.
 */
using System.Linq;
using JetBrains.Annotations;
using MSFriends;
using TalreNia;
using UnityEngine;

namespace CookingFriends.UI
{
    public class UiFriendsTab : UiFriendsBaseTab<FriendItem>
    {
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

        [UsedImplicitly]
        public void AddFriend()
        {
            Game.Windows.ShowPopUp<AddFriendWindow>();
        }

        private void OnFriendListUpdated()
        {
            UpdateFriendList();
            UpdatePresence();
        }

        private void OnFriendsPresence()
        {
            UpdatePresence();
        }

        [UsedImplicitly]
        public void ShowFacebook()
        {
            var conf = Game.Configs.Get<GameSettingConfigEntity>();
            Application.OpenURL(conf.Config.FacebookLink);
        }

        private void UpdateFriendList()
        {
            ClearAll();

            var friends = Game.Gizmo.FriendsManager.Friends;
            var friendsCount = friends.Count(i => i.State == 0);
            if (friendsCount == 0)
            {
                noFriendsText.SetActive(true);
            }
            else
            {
                // The player's own row has no friend data, so Init is called on it here and it is
                // flagged IsPlayer. It is then sorted with the friends by cups and name.
                var item = UiItemsFactory.CreateItem<FriendItem, Friend, UiFriendsTab>(Container, null, this, "FriendItem");
                item.Init();
                item.Status = UserStatus.Offline;
                item.IsPlayer = true;
                items.Add(item);
            }

            foreach (var friend in friends)
            {
                if (friend.State != 0) continue;

                var item = UiItemsFactory.CreateItem<FriendItem, Friend, UiFriendsTab>(Container, friend, this, "FriendItem");
                item.Status = UserStatus.Offline;
                item.IsPlayer = false;
                items.Add(item);
            }

            SortItems();
        }
    }
}
