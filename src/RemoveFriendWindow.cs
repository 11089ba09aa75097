/*
 * Confirmation popup for removing one friend. Init stores the friend; while open, the window
 * listens for friend list updates and closes when the stored user is gone, or re-inits with the
 * fresh record otherwise. RemoveFriend sends the request without closing, so the popup closes on
 * an update that lacks that user.
 */
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using MSFriends;
using UnityEngine;
using UnityEngine.UI;

public class RemoveFriendWindow : BaseWindow
{
	[SerializeField]
	private Text friendName;

	private Friend friendData;

	public void Init(Friend friend)
	{
		friendData = friend;
		friendName.text = friendData.Details.Name;
	}

	public override void OnOpen()
	{
		base.OnOpen();
		Game.Gizmo.FriendsManager.OnFriendListUpdated += OnFriendListUpdated;
	}

	public override void OnClose()
	{
		Game.Gizmo.FriendsManager.OnFriendListUpdated -= OnFriendListUpdated;
	}

	private void OnFriendListUpdated()
	{
		RepeatedField<Friend> friendlist = Game.Gizmo.FriendsManager.Friends;

		// Matched by UserID, so a refreshed record for the same user keeps the popup open with
		// updated details.
		var friend = friendlist.FirstOrDefault(i => i.UserID == friendData.UserID);
		if (friend == null)
		{
			Game.Windows.CloseTopPop();
			return;
		}
		Init(friend);
	}

	public override void UpdateWindow()
	{
	}

	public void Close()
	{
		Game.Windows.CloseTopPop();
	}

	[UsedImplicitly]
	public void RemoveFriend()
	{
		Game.Gizmo.FriendsManager.FriendsRemove(new List<string> { friendData.UserID });
		CFAnalytic.FriendsActivity("delete_friend", friendData.UserID);
	}

	[UsedImplicitly]
	public void DoNotRemove()
	{
		Game.Windows.CloseTopPop();
	}
}
