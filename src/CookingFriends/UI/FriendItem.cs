/*
 * Shows one friends-list row with a name, trophy total, online dot and background, and opens a
 * player popup or a tooltip for that person. PostInitialize fills the row from the Friend in Data,
 * and Init fills it from the local profile; both set the cached id, name and cups that the
 * properties return.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Collections.Generic;
using MSFriends;
using TalreNia;
using TelteVio;
using JetBrains.Annotations;

namespace CookingFriends.UI
{
	public class FriendItem : BaseSocialItem<Friend, UiFriendsTab>, IFRiendItem
	{
		[SerializeField] private Text friendNameText;
		[SerializeField] private Text cupsCountText;
		[SerializeField] private GameObject onlinePointObject;
		[SerializeField] private Image onlinePoint;
		[SerializeField] private Color onlineColor;
		[SerializeField] private Color busyColor;
		[SerializeField] private Image backgroundImage;
		[SerializeField] private List<Sprite> backgroundSprite;

		private long cupsCount;
		private string userId;
		private string userName;

		public string UserId { get { return userId; } }
		public string UserName { get { return userName; } }
		public int CupsCount { get { return (int)cupsCount; } }
		public Transform Transform { get { return transform; } }

		/// <summary>
		/// True selects the first sprite in backgroundSprite and false selects the second, so the
		/// list needs at least two entries.
		/// </summary>
		public bool IsPlayer { set { backgroundImage.sprite = backgroundSprite[value ? 0 : 1]; } }

		public UserStatus Status
		{
			set
			{
				// Offline hides the dot; Online colors it with onlineColor, and any other status
				// that is not offline gets busyColor.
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
			if (Data == null)
			{
				return;
			}
			friendNameText.text = Data.Details.Name;

			// The trophy total is parsed from the serialized ExtendedInfo bytes and summed over
			// all kitchen levels. For example, levels with 3, 5 and 2 trophies give 10.
			ExtendedInfo extendedInfo = ExtendedInfo.Parser.ParseFrom(Data.Details.ExtendedInfo);

			cupsCount = extendedInfo.KitchenStats.Levels.Sum(i => i.Trophies);
			cupsCountText.text = cupsCount.ToString();

			userId = Data.UserID;
			userName = Data.Details.Name;
		}

		public void Init()
		{
			friendNameText.text = Game.Profile.SharedSettings.PlayerName;

			cupsCount = Game.Profile.Stats.GetSummTrophies();
			cupsCountText.text = cupsCount.ToString();
			userId = Game.Profile.SharedSettings.UserId;
			userName = Game.Profile.SharedSettings.PlayerName;
		}

		public void ShowInfo()
		{
			var isHimself = userId == Game.Profile.SharedSettings.UserId;

			if (isHimself)
			{
				// For the local player's own row, details are fetched from the profile service,
				// and the popup opens only in the callback when the response has at least one
				// UserSettings entry. When the id is not in the friends list, the state falls back
				// to 3.
				Game.Gizmo.ProfileService.GetUsersDetails(userId, (code, response) =>
				{
					if (response != null && response.UserSettings.Count > 0)
					{
						var userData = response.UserSettings.First();
						ExtendedInfo info = ExtendedInfo.Parser.ParseFrom(userData.ExtendedInfo);

						Friend friend = Game.Gizmo.FriendsManager.Friends.FirstOrDefault(i => i.UserID == userId);
						FriendState state = (FriendState)(friend == null ? 3u : friend.State);

						Game.Windows.GetPopUp<PlayerInfoWindow>().Init(userData.Name, state, info, userId);
						Game.Windows.ShowPopUp<PlayerInfoWindow>();
					}
				});
			}
			else
			{
				Game.Windows.GetPopUp<PlayerInfoWindow>().Init(Data);
				Game.Windows.ShowPopUp<PlayerInfoWindow>();
			}
		}

		public void ShowTooltip()
		{
			if (Data == null)
			{
				return;
			}
			RectTransform tempCellRt = transform as RectTransform;
			RectTransform boundRt = Game.Windows.GetWindow<SocialWindow>().transform as RectTransform;
			// The balloon is anchored to this row and bounded by the social window's rect; its
			// FriendTooltip then receives Data.
			Baloon baloon = TooltipManager.Instance.Show(
				"FriendBaloon",
				tempCellRt, boundRt,
				string.Empty,
				null, false, BaloonAligment.Standard);
			FriendTooltip friendTooltip = baloon.GetComponent<FriendTooltip>();
			friendTooltip.Init(Data);
		}
	}
}
