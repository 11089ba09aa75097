using System;
using System.Collections.Generic;
using AlleZo;
using BelvaTro;
using DradeRix;
using UnityEngine;

namespace CookingFriends.Core
{
    /// <summary>
    /// Puts the player into matchmaking, with the chosen friends if any, and once the server has
    /// found the match hands its UDP token to the room runner, which joins the arena.
    /// </summary>
    public class Matchmaker
    {
        /// <summary>
        /// What the player sees while the server looks for a match.
        /// </summary>
        public enum LoadingType
        {
            LoadingScreen,
            MatchmakingWindow
        }

        /// <summary>
        /// MatchmakeEntry.MatchType values, as MatchTypeID numbers them: Master is a coop match
        /// this player hosts.
        /// </summary>
        public enum MatchType
        {
            Master = (int)MatchTypeID.MatchTypeCoop
        }

        /// <summary>
        /// The analytics event the match belongs to, with the level it is played on and the
        /// invited friends.
        /// </summary>
        public class AnalyticsContext
        {
            public readonly string EventType;
            public readonly string LevelType;
            public readonly uint LevelId;
            public readonly uint KitchenId;
            public readonly List<string> Friends;

            public AnalyticsContext(string eventType, string levelType, uint levelId, uint kitchenId, List<string> friends = null)
            {
                EventType = eventType;
                LevelType = levelType;
                LevelId = levelId;
                KitchenId = kitchenId;
                Friends = friends;
            }
        }

        private GameMode gameMode;
        private AnalyticsContext analyticsContext;

        /// <summary>
        /// Sends the entry to the server; requestDone runs once the server has taken the request.
        /// The match itself arrives later as a MatchmakeResult event.
        /// </summary>
        public void Start(MatchmakeEntry entry, GameMode gameMode, AnalyticsContext analyticsContext, LoadingType loadingType, List<string> friends, Action requestDone)
        {
            this.gameMode = gameMode;
            this.analyticsContext = analyticsContext;

            var matchmakeService = Game.Gizmo.MatchmakeService;
            // Unsubscribed first, so a second start does not join the arena twice.
            Unsubscribe();
            matchmakeService.OnMatchmakeResult += OnMatchmakeResult;
            matchmakeService.OnMatchmakeKickNotification += OnMatchmakeKick;

            if (loadingType == LoadingType.MatchmakingWindow)
                Game.Windows.SetWindow<MatchmakingWindow>();
            else
                Game.Windows.SetWindow<LoadingWindow>();

            TrackMatchmaking(LEAction.start);

            Action<EnterMatchmakeResponse, int> callback = (response, code) =>
            {
                if (response == null)
                {
                    Debug.LogError("Enter matchmake failed: " + code);
                    Unsubscribe();
                    TrackMatchmaking(LEAction.end_cancel);
                    return;
                }

                requestDone?.Invoke();
            };

            if (friends != null && friends.Count > 0)
            {
                var request = new EnterMatchmakeWithUsersRequest { MatchmakeEntry = entry };
                foreach (var friend in friends)
                {
                    request.Users.Add(new EnterMatchmakeWithUsersRequest.Types.FriendEntry { UserID = friend });
                }

                matchmakeService.EnterMatchmakeWithUsers(request, callback);
            }
            else
            {
                matchmakeService.EnterMatchmake(new EnterMatchmakeRequest { MatchmakeEntry = entry }, callback);
            }
        }

        private void OnMatchmakeResult(MatchmakeResult result)
        {
            Unsubscribe();
            TrackMatchmaking(LEAction.end_success);
            GameApplication.RoomRunner.RunClient(result.UDPToken, gameMode, (MatchTypeID)result.MatchType);
        }

        /// <summary>
        /// The server gave up the match (a friend missing, or the wait too long): back to the lobby.
        /// </summary>
        private void OnMatchmakeKick(MatchmakeKickNotification notification)
        {
            Unsubscribe();
            Debug.LogWarning("Matchmake kick: " + notification);
            TrackMatchmaking(LEAction.end_cancel);
            Game.Windows.SetWindow<StoryWindow>();
        }

        /// <summary>
        /// The player gives up the wait: the server is told to stop waiting, and the lobby comes back.
        /// </summary>
        public void Leave()
        {
            Unsubscribe();
            TrackMatchmaking(LEAction.end_cancel);
            Game.Gizmo.MatchmakeService.LeaveMatchmake(response => { });
            Game.Windows.SetWindow<StoryWindow>();
        }

        private void Unsubscribe()
        {
            Game.Gizmo.MatchmakeService.OnMatchmakeResult -= OnMatchmakeResult;
            Game.Gizmo.MatchmakeService.OnMatchmakeKickNotification -= OnMatchmakeKick;
        }

        /// <summary>
        /// A match with friends is reported with its context; any other as random matchmaking.
        /// </summary>
        private void TrackMatchmaking(string action)
        {
            if (analyticsContext == null)
            {
                CFAnalytic.RandomMatchmaking(action);
                return;
            }

            CFAnalytic.FriendsMatchmaking(action, analyticsContext.LevelType, analyticsContext.LevelId, analyticsContext.KitchenId, analyticsContext.Friends);
        }
    }
}
