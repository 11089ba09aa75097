/*
 * Shows an add-friend button or a friend-added label for the other player, using the UI group
 * configured for the game result. Open selects the group and subscribes UpdateState to friend list
 * changes; Close unsubscribes, so the two calls must be paired. AddFriend only sends the request,
 * and the UI changes once the friend list update arrives.
 */
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class AddFriendState
{
  public GameResultState state;
  public GameObject stateObject;
  public Button addFriendButton;
  public Image friendAddedLabel;
}

public class FinishGameFriends : MonoBehaviour
{
  [SerializeField]private List<AddFriendState> addFriendStates;
  private AddFriendState currentState;
  private string helperUserId;

  public void Open(GameResultState result, string userId)
  {
    this.helperUserId = userId;

    this.currentState = null;
    this.addFriendStates.ForEach(i => i.stateObject.SetActive(false));
    // An empty user id leaves every group hidden and currentState null. Every group that matches
    // the result is shown, and the last match becomes currentState.
    if (!string.IsNullOrEmpty(userId))
    {
      foreach (var state in this.addFriendStates)
      {
        if (state.state == result)
        {
          this.currentState = state;
          this.currentState.stateObject.SetActive(true);
          this.UpdateState();
        }
      }
    }

    Game.Gizmo.FriendsManager.OnFriendListUpdated += UpdateState;
  }

  public void Close()
  {
    this.helperUserId = string.Empty;
    this.currentState = null;

    Game.Gizmo.FriendsManager.OnFriendListUpdated -= UpdateState;
  }

  [UsedImplicitly]
  public void AddFriend()
  {
    if (!string.IsNullOrEmpty(this.helperUserId))
    {
      Game.Gizmo.FriendsManager.FriendsAdd(new List<string> {this.helperUserId});
      CFAnalytic.InviteFriendAfterArena(this.helperUserId);
    }
  }

  private void UpdateState()
  {
    if (this.currentState == null)
    {
      return;
    }

    this.currentState.friendAddedLabel.gameObject.SetActive(false);
    this.currentState.addFriendButton.gameObject.SetActive(false);
    if (!string.IsNullOrEmpty(helperUserId))
    {
      var friend = Game.Gizmo.FriendsManager.Friends.FirstOrDefault(i => i.UserID == this.helperUserId);
      if (friend != null)
      {
        // A listed friend hides the button. The label appears unless the entry is still in the
        // Invited state, so a pending invite shows neither.
        this.currentState.friendAddedLabel.gameObject.SetActive(friend.State != (uint) MSFriends.FriendState.Invited);
        this.currentState.addFriendButton.gameObject.SetActive(false);
      }
      else
      {
        this.currentState.friendAddedLabel.gameObject.SetActive(false);
        this.currentState.addFriendButton.gameObject.SetActive(true);
      }
    }

  }
}
