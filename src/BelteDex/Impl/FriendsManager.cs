/*
 * Keeps a cached friend list, the presence entries for those friends and the invites profile,
 * refreshes them through asynchronous service callbacks, and announces each refresh through
 * events. Init loads the invites profile and subscribes to notifications; friendship-related
 * notification codes trigger GetFriends, which replaces the list, requests presence for the new
 * list and raises OnFriendListUpdated. Adding or removing friends and activating an invite code
 * all refetch the whole list on success instead of editing it locally. Every failed callback
 * raises OnFriendsManagerError with the service type, code and message, and logs the same message.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Core.App;
using Core.Logging;

using BelteDex;
using Google.Protobuf;
using Google.Protobuf.Collections;

using MSProfile = BraroVo;

namespace BelteDex.Impl
{
	public class FriendsManager : IFriendsManager
	{
		private readonly ILog _log = LogManager.CreateLogger("Gizmo.FriendsManager");
		private IFriendsService _friendsService;
		private IInvitesService _invitesService;
		private INotificationsService _notificationsService;
		private ITopicsService _topics;
		
		/// <summary>
		/// Replaced wholesale by each successful list response; it starts empty so the getters work
		/// before the first fetch.
		/// </summary>
		private RepeatedField<MSFriends.Friend> _friends = new RepeatedField<MSFriends.Friend>();
		private readonly PDataWrapper<TelteVio.Invites> _profile;

		/// <summary>
		/// Presence is not cleared when the friend list changes, so it can hold entries for the
		/// previous list until the next presence response arrives.
		/// </summary>
		private RepeatedField<TalreNia.GetPresencesResponse.Types.Entry> _presence = new RepeatedField<TalreNia.GetPresencesResponse.Types.Entry>();
		/// <summary>
		/// Set before the list request and cleared first thing in its callback, so handlers of
		/// OnFriendListUpdated may call GetFriends again.
		/// </summary>
		private bool _getFriendsRunning = false;
		/// <summary>
		/// Each event starts with an empty delegate so it can be raised without a null check.
		/// </summary>
		public event Action OnFriendListUpdated = delegate { };
		public event Action OnFriendsPresence = delegate { };
		public event Action<ServiceType, int, string> OnFriendsManagerError = delegate { };
		public event Action OnActivateInviteCodeDone = delegate { };
		
		public FriendsManager(IFriendsService friends, IInvitesService invites, INotificationsService notifications, ITopicsService topics)
		{
			_profile = new PDataWrapper<TelteVio.Invites>();
			_friendsService = friends;
			_invitesService = invites;
			_notificationsService = notifications;
			_topics = topics;
		}

		public TelteVio.Invites Invites
		{
			get
			{
				return _profile.PData;
			}
		}

		public RepeatedField<MSFriends.Friend> Friends
		{
			get { return _friends ?? new RepeatedField<MSFriends.Friend>(); }
		}

		public RepeatedField<TalreNia.GetPresencesResponse.Types.Entry> Presence
		{
			get { return _presence ?? new RepeatedField<TalreNia.GetPresencesResponse.Types.Entry>(); }
		}
		
		/// <summary>
		/// For each friend, the presence list is searched linearly by UserID; a friend with no
		/// entry or with a status other than Online is left out, and the result keeps the
		/// friend-list order.
		/// </summary>
		public RepeatedField<MSFriends.Friend> FriendsOnline
		{
			get
			{
				var result = new RepeatedField<MSFriends.Friend>();
				if (_friends == null || _presence == null)
				{
					return result;
				}
				
				using (var iF = _friends.GetEnumerator())
				{
					while (iF.MoveNext())
					{
						var friend = iF.Current;
						var p = _presence.FirstOrDefault(i => i.UserID == friend.UserID);
						if (p != null)
						{
							if (p.Status == TalreNia.UserStatus.Online)
							{
								result.Add(friend);
							}
						}
					}
				}
				return result;
			}
		}

		public void Init()
		{
			GetInvites();
			
			_notificationsService.OnNewNotifications += OnNewNotifications;
		}

		/// <summary>
		/// Several matching notifications in one batch lead to one request, because later
		/// GetFriends calls return while the first is still in flight.
		/// </summary>
		public void OnNewNotifications(PelvoLix.NotificationsListResponse notifications)
		{
			foreach (PelvoLix.Notification item in notifications.Notifications)
			{
				if (item.Code == (uint)MSProfile.ChangeStates.APPLYFRIENDSHIP
					||
					item.Code == (uint)MSProfile.ChangeStates.CONFIRMFRIENDSHIP
					||
					item.Code == (uint)MSProfile.ChangeStates.REMOVEFRIENDSHIP
					)
				{
					GetFriends();
				}
			}			
		}

		/// <summary>
		/// The response carries the profile as serialized bytes; they are parsed as PDataInvites,
		/// and both the invites and their version are stored.
		/// </summary>
		private void GetInvites()
		{
			_invitesService.GetProfile((code, response) =>
			{
				if (response != null)
				{
					TelteVio.PDataInvites profile = TelteVio.PDataInvites.Parser.ParseFrom(response.ProfileEntry.Profile);

					_profile.PData = profile.Invites;
					_profile.Version = profile.Version.Ver;
				}
				else
				{
					var message = "erorr while getting invites. code " + code;
					OnFriendsManagerError(ServiceType.Invites, code, message);
					_log.Error(message);
				}
			});
		}

		public void GetFriends()
		{
			if (_getFriendsRunning)
			{
				return;
			}
			_getFriendsRunning = true;
			_friendsService.FriendsList(true, (code, response) =>
			{
				_getFriendsRunning = false;
				if (response != null)
				{
					_friends = response.Friends;
					GetFriendsPresence();
					OnFriendListUpdated();
				}
				else
				{
					var message = "erorr while getting friends. code " + code;
					OnFriendsManagerError(ServiceType.Friends, code, message);
					_log.Error(message);
				}
			});
		}

		private void GetFriendsPresence()
		{
			// With no friends no request is sent, so Presence keeps whatever the last response
			// held.
			if (Friends.Count == 0)
			{
				return;
			}
			// Each request entry carries only the friend's UserID.
			var req_entries = new List<TalreNia.GetPresencesRequest.Types.Entry>();
			foreach (MSFriends.Friend fr in Friends)
			{
				var e = new TalreNia.GetPresencesRequest.Types.Entry();
				e.UserID = fr.UserID;
				req_entries.Add(e);
			}

			_topics.GetPresences(req_entries, (code, response) =>
			{
				if (response != null)
				{
					_presence = response.Presences;
					OnFriendsPresence();
				}
				else
				{
					var message = "erorr while getting presence status. code " + code;
					OnFriendsManagerError(ServiceType.Topics, code, message);
					_log.Error(message);
				}
			});
		}

		/// <summary>
		/// On success the response body is not read; the list is simply fetched again.
		/// </summary>
		public void FriendsRemove(List<string> users)
		{
			_friendsService.FriendsRemove(users, (code, response) =>
			{
				if (response != null)
				{
					GetFriends();					
				}
				else
				{
					var message = "erorr while removing friends. code " + code;
					OnFriendsManagerError(ServiceType.Friends, code, message);
					_log.Error(message);
				}
			});
		}

		public void FriendsAdd(List<string> users)
		{
			_friendsService.FriendsAdd(users, (code, response) =>
			{
				if (response != null)
				{
					GetFriends();
				}
				else
				{
					var message = "erorr while adding friends. code " + code;
					OnFriendsManagerError(ServiceType.Friends, code, message);
					_log.Error(message);
				}
			});
		}

		/// <summary>
		/// OnActivateInviteCodeDone is raised before the refetch starts, so its handlers still see
		/// the old list.
		/// </summary>
		public void ActivateInviteCode(string inviteCode)
		{
			_invitesService.ActivateInviteCode(inviteCode, true, (code, response) =>
			{
				if (response != null)
				{
					OnActivateInviteCodeDone();					
					
					GetFriends();
				}
				else
				{
					var message = "erorr while activating invite code. code " + code;
					OnFriendsManagerError(ServiceType.Invites, code, message);
					_log.Error(message);
				}
			});
		}

		/// <summary>
		/// Unlike FriendsOnline, this counts only friends whose State is 0 and walks the presence
		/// list. Each Online entry adds one when it matches at least one such friend. Example:
		/// friends A (State 0) and B (State 1), with A, B and C all Online, gives 1. Two Online
		/// entries for the same user add 2.
		/// </summary>
		public int GetFriendsOnlineCount()
		{
			int count = 0;
			var friendsConfirmed = new RepeatedField<MSFriends.Friend>();
			
			using (var iF = Friends.GetEnumerator())
			{
				while (iF.MoveNext())
				{
					var f = iF.Current;
			
					if (f.State == 0)
					{
						friendsConfirmed.Add(f);
					}	
				}
			}
			
			using(var iPer = Presence.GetEnumerator())
			{
				while(iPer.MoveNext())
				{
					var entry = iPer.Current;
					if (entry.Status != TalreNia.UserStatus.Online)
					{
						continue;
					}
					using (var iFC = friendsConfirmed.GetEnumerator())
					{
						while (iFC.MoveNext())
						{
							var frend = iFC.Current;
							if (frend.UserID == entry.UserID)
							{
								count++;
								break;
							}
						}
					}
				}
			}
			
			return count;
		}

		#region Implementation of IDisposable

		public void Dispose()
		{
		}

		#endregion
	}
}
