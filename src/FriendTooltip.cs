/*
 * Keeps the friend passed to Init and opens the player-info or remove-friend popup for that friend
 * from its button methods, so Init must run before those methods.
 */
using CookingFriends;
using JetBrains.Annotations;
using UnityEngine;

public class FriendTooltip : MonoBehaviour
{
	private MSFriends.Friend friendData;

	public void Init(MSFriends.Friend friend)
	{
		friendData = friend;
	}

	public void OpenPlayerInfo()
	{
		Game.Windows.GetPopUp<PlayerInfoWindow>().Init(friendData);
		Game.Windows.ShowPopUp<PlayerInfoWindow>();
	}
	public void PlayEvents()
	{
	}
	public void PlayLevel()
	{
	}
	public void PlayChallenge()
	{
	}
	public void Remove()
	{
		Game.Windows.GetPopUp<RemoveFriendWindow>().Init(friendData);
		Game.Windows.ShowPopUp<RemoveFriendWindow>();
	}
}
