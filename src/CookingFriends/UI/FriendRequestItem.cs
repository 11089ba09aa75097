/*
 * Shows one pending friend request with its name and state-dependent buttons, and sends accept or
 * decline to the friends manager with a matching analytics event. PostInitialize reads the name,
 * cups and state from Data and has no null check, so Data must be set before it runs.
 */
using UnityEngine;
using UnityEngine.UI;
using MSFriends;
using TelteVio;
using System.Linq;
using System.Collections.Generic;
using JetBrains.Annotations;
using TalreNia;

namespace CookingFriends.UI
{
	public class FriendRequestItem : BaseSocialItem<Friend, UiMessagesTab>, IFRiendItem
	{
		[SerializeField] private Text friendNameText;

		[SerializeField] private GameObject acceptButton;
		[SerializeField] private GameObject declineButton;
		[SerializeField] private GameObject waitingObject;
		[SerializeField] private Text statusText;
		[SerializeField] private GameObject onlinePointObject;
		[SerializeField] private Image onlinePoint;
		[SerializeField] private Color onlineColor;
		[SerializeField] private Color busyColor;

		private long cupsCount;
		private string userName;

		/// <summary>
		/// Reads straight from Data, so Data must be set before this is used.
		/// </summary>
		public string UserId { get { return Data.Details.UserID; } }
		public string UserName { get { return userName; } }
		public int CupsCount { get { return (int)cupsCount; } }
		public Transform Transform { get { return transform; } }

		public UserStatus Status
		{
			set
			{
				if (value == UserStatus.Offline)
				{
					onlinePointObject.SetActive(false);
				}
				else
				{
					onlinePointObject.SetActive(true);
					onlinePoint.color = (value == UserStatus.Online) ? onlineColor : busyColor;
				}
			}
		}

		public override string GetTypeName()
		{
			return string.Empty;
		}
		public override void PostInitialize()
		{
			// As in the friends row, cups are the trophies summed over all levels of the parsed
			// ExtendedInfo; here they are only stored and not displayed.
			ExtendedInfo extendedInfo = ExtendedInfo.Parser.ParseFrom(Data.Details.ExtendedInfo);

			cupsCount = extendedInfo.KitchenStats.Levels.Sum(i => i.Trophies);
			userName = Data.Details.Name;

			friendNameText.text = userName;

			// State 1 shows accept and decline; state 2 shows decline and the waiting indicator;
			// any other value hides all three and shows the error text.
			switch (Data.State)
			{
				case 1:
					acceptButton.SetActive(true);
					declineButton.SetActive(true);
					waitingObject.SetActive(false);
					statusText.text = "Friendship request";
					break;

				case 2:
					acceptButton.SetActive(false);
					declineButton.SetActive(true);
					waitingObject.SetActive(true);
					statusText.text = "You requie";
					break;
				default:
					acceptButton.SetActive(false);
					declineButton.SetActive(false);
					waitingObject.SetActive(false);
					statusText.text = "Error";
					break;
			}
		}

		[UsedImplicitly]
		public void Accept()
		{
			{ Game.Gizmo.FriendsManager.FriendsAdd(new List<string>() { Data.UserID }); }
			CFAnalytic.FriendsActivity("in_friend_request_confirmed", Data.UserID);
		}

		[UsedImplicitly]
		public void Decline()
		{
			// The removal call is made for every state, but only states 2 and 1 also send an
			// analytics event, each under its own name.
			Game.Gizmo.FriendsManager.FriendsRemove(new List<string>() { Data.UserID });
			if (Data.State == 2)
			{
				CFAnalytic.FriendsActivity("out_friend_request_cancel", Data.UserID);
			}
			if (Data.State == 1)
			{
				CFAnalytic.FriendsActivity("in_friend_request_declined", Data.UserID);
			}
		}

		[UsedImplicitly]
		public void OpenPlayerInfo()
		{
			Game.Windows.GetPopUp<PlayerInfoWindow>().Init(Data);
			Game.Windows.ShowPopUp<PlayerInfoWindow>();
		}
	}
}
