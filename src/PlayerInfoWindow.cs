/*
 * Shows another player's profile: name, total trophies, trophies for the burger and hotdog
 * kitchens, and the buttons that fit the friendship state. Init(Friend) parses ExtendedInfo from
 * the friend's details and forwards to the main Init. While open, the window listens for
 * friend-list updates and re-initializes, or closes when the player is no longer in the list. The
 * add, accept and decline actions call the friends manager and log analytics.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using MSFriends;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfoWindow : BaseWindow {
    [SerializeField] private Text playerNameText;
    [SerializeField] private Text cupsTotalText;

    [SerializeField] private Text burgerCupsText;
    [SerializeField] private Text hotdogCupsText;

    [SerializeField] private Image burgerKitchenIcon;
    [SerializeField] private Image hotdogKitchenIcon;

    [SerializeField] private GameObject addButtonObject;
    [SerializeField] private GameObject removeButtonObject;

    [SerializeField] private GameObject inviteSendedObject;
    [SerializeField] private GameObject inviteReceivedObject;

    private Friend friendData;
    private string playerUserId;

    public void Init(Friend friend) {
        friendData = friend;

        var stats = ExtendedInfo.Parser.ParseFrom(friendData.Details.ExtendedInfo);
        Init(friendData.Details.Name, (FriendState)friend.State, stats, friend.UserID);
    }

    public void Init(string playerName, FriendState friendState, ExtendedInfo stats, string userId) {
        playerUserId = userId;
        playerNameText.text = playerName;
        // The total sums trophies over every kitchen level entry, including kitchens this window
        // has no icon for.
        cupsTotalText.text = stats.KitchenStats.Levels.Sum(i => i.Trophies).ToString();

        // Both kitchens start dimmed to half alpha with a count of 0. A kitchen missing from the
        // stats stays that way, and the loop restores full alpha only when trophies are above
        // zero.
        var kitchenImage = burgerKitchenIcon.color;
        kitchenImage.a = 0.5f;
        burgerKitchenIcon.color = kitchenImage;
        burgerCupsText.text = 0.ToString();

        kitchenImage = hotdogKitchenIcon.color;
        kitchenImage.a = 0.5f;
        hotdogKitchenIcon.color = kitchenImage;
        hotdogCupsText.text = 0.ToString();

        foreach (var item in stats.KitchenStats.Levels) {
            if (item.KitchenTypeID == BelvaTro.KitchenTypeID.BurgerKitchen) {
                burgerCupsText.text = item.Trophies.ToString();
                if (item.Trophies > 0) {
                    kitchenImage = burgerKitchenIcon.color;
                    kitchenImage.a = 1f;
                    burgerKitchenIcon.color = kitchenImage;
                }
            }

            if (item.KitchenTypeID == BelvaTro.KitchenTypeID.HotdogKitchen) {
                hotdogCupsText.text = item.Trophies.ToString();
                if (item.Trophies > 0) {
                    kitchenImage = hotdogKitchenIcon.color;
                    kitchenImage.a = 1f;
                    hotdogKitchenIcon.color = kitchenImage;
                }
            }
        }

        // Compared with the local profile's user id, so the add button never appears on the
        // player's own profile.
        var isYours = playerUserId == Game.Profile.SharedSettings.UserId;

        addButtonObject.SetActive(friendState == FriendState.Blocked && !isYours);
        removeButtonObject.SetActive(friendState == FriendState.Friend);
        inviteSendedObject.SetActive(friendState == FriendState.Invited);
        inviteReceivedObject.SetActive(friendState == FriendState.Invite);

        // For a friend, reloads friendData from the manager's list; it becomes null if the id is
        // not found there.
        if (friendState == FriendState.Friend) {
            friendData = Game.Gizmo.FriendsManager.Friends.FirstOrDefault(i => i.UserID == playerUserId);
        }
    }

    public override void OnOpen() {
        base.OnOpen();
        Game.Gizmo.FriendsManager.OnFriendListUpdated += OnFriendListUpdated;
    }

    public override void OnClose() {
        Game.Gizmo.FriendsManager.OnFriendListUpdated -= OnFriendListUpdated;
    }

    public override void UpdateWindow() {
    }

    private void OnFriendListUpdated() {
        var friends = Game.Gizmo.FriendsManager.Friends;
        var friend = friends.FirstOrDefault(i => i.UserID == playerUserId);
        if (friend == null) {
            Game.Windows.CloseTopPop();
            return;
        }

        Init(friend);
    }

    public void Close() {
        Game.Windows.CloseTopPop();
    }

    [UsedImplicitly]
    public void AddToFriends() {
        Game.Gizmo.FriendsManager.FriendsAdd(new List<string> {playerUserId});

        CFAnalytic.FriendsActivity("out_friend_request", playerUserId);
    }
    
    [UsedImplicitly]
    public void RemoveFromFriends() {
        // Closes this popup first, then passes the stored friendData to the remove window.
        Game.Windows.CloseTopPop();
        Game.Windows.GetPopUp<RemoveFriendWindow>().Init(friendData);
        Game.Windows.ShowPopUp<RemoveFriendWindow>();
    }

    public void Accept() {
        Game.Gizmo.FriendsManager.FriendsAdd(new List<string> {playerUserId});

        CFAnalytic.FriendsActivity("in_friend_request_confirmed", playerUserId);
    }

    public void Decline() {
        Game.Gizmo.FriendsManager.FriendsRemove(new List<string> {playerUserId});

        // Which event is logged depends on friendData.State from the last Init; with no
        // friendData, nothing is logged.
        if (friendData != null && friendData.State == 2) {
            CFAnalytic.FriendsActivity("out_friend_request_cancel", friendData.UserID);
        }

        if (friendData != null && friendData.State == 1) {
            CFAnalytic.FriendsActivity("in_friend_request_declined", friendData.UserID);
        }
    }
}
