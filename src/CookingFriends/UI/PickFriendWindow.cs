/*
 * Lets the player pick online friends and start a friends match. Init stores the start mode and
 * level, then resets the controls through OnClose. OnOpen returns old rows to the UI pool and
 * builds new rows from the online friends that are in the Friend state. OnSelectionChanged keeps
 * the select-all checkbox and the Play button in step with the rows. The ignoreSelectAll flag
 * keeps code-driven checkbox changes from being applied back to every row. Play builds a
 * matchmaking entry and analytics context for the stored mode and hands both to the matchmaker.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DradeRix;
using BelvaTro;
using ZalvoNix;
using MSFriends;
using UnityEngine;
using UnityEngine.UI;
using static CookingFriends.Core.Matchmaker;

namespace CookingFriends.UI
{
    public class PickFriendWindow : BaseWindow
    {
        [SerializeField]
        private Transform container;
        [SerializeField]
        private GameObject noFriendsObject;
        [SerializeField]
        private GrayscaleAnimator grayscaleAnimator;
        [SerializeField]
        private Toggle selectAllCheckbox;
        [SerializeField]
        private Button playButton;
        [SerializeField]
        private Text online;


        private StartGameState gameState;
        private uint gameLevelId;

        /// <summary>
        /// True only while OnSelectionChanged sets the checkbox itself; OnSelectAll returns at once
        /// while it is set.
        /// </summary>
        private bool ignoreSelectAll;

        private readonly List<PickFriendItem> items = new List<PickFriendItem>();

        public void Init(StartGameState state, uint levelId)
        {
            gameState = state;
            gameLevelId = levelId;
            OnClose();
        }

        public override void OnOpen()
        {
            base.OnOpen();

            // Old rows go back to the pool before the list is rebuilt, so rows are never doubled
            // across openings.
            foreach (var item in items)
            {
                Game.UIPool.ReleaseElement(item);
                item.SelectionChangedEvent -= OnSelectionChanged;
            }

            items.Clear();

            var players = Game.Gizmo.FriendsManager.FriendsOnline;

            // With no online players, the list is greyed out and select-all is disabled. If
            // players exist but none is in the Friend state, no rows are made and the no-friends
            // object stays hidden.
            if (players.Count == 0)
            {
                noFriendsObject.SetActive(true);
                grayscaleAnimator.Grayscale = 1;
                selectAllCheckbox.interactable = false;
            }
            else
            {
                selectAllCheckbox.interactable = true;
            }

            foreach (var playerData in players)
            {
                // Only entries in the Friend state become rows.
                if (playerData.State != (uint) FriendState.Friend)
                {
                    continue;
                }

                var item = UiItemsFactory.CreateItem<PickFriendItem, Friend, PickFriendWindow>(container, playerData, this, "PickFriendItem");
                item.Status = TalreNia.UserStatus.Online;
                item.SelectionChangedEvent += OnSelectionChanged;

                items.Add(item);
            }
            
            // The count comes from the friends manager, not from items.Count, so it can include
            // players filtered out above.
            online.text = $"Online : {Game.Gizmo.FriendsManager.GetFriendsOnlineCount()}";
        }

        public override void OnClose()
        {
            noFriendsObject.SetActive(false);
            grayscaleAnimator.Grayscale = 0.0f;

            selectAllCheckbox.isOn = false;
            selectAllCheckbox.interactable = false;
            playButton.interactable = false;
        }

        /// <summary>
        /// With an empty list, both All checks are true, so the checkbox is set on and then off.
        /// Play is enabled only while at least one row is selected.
        /// </summary>
        public void OnSelectionChanged(PickFriendItem item)
        {
            if (items.All(i => i.IsSelected))
            {
                // If changing isOn reaches OnSelectAll, the flag makes it return, so syncing the
                // checkbox does not select or unselect every row.
                ignoreSelectAll = true;
                selectAllCheckbox.isOn = true;
                ignoreSelectAll = false;
            }

            if (items.All(i => !i.IsSelected))
            {
                ignoreSelectAll = true;
                selectAllCheckbox.isOn = false;
                ignoreSelectAll = false;
            }

            playButton.interactable = items.Any(i => i.IsSelected);
        }

        public override void UpdateWindow()
        {
        }

        [UsedImplicitly]
        public void ShowFacebook()
        {
            GameSettingConfigEntity gameSettingsConfigEntity = Game.Configs.Get<GameSettingConfigEntity>();
            Application.OpenURL(gameSettingsConfigEntity.Config.FacebookLink);
        }

        public void Close()
        {
            Game.Windows.CloseTopPop();
        }

        [UsedImplicitly]
        public void AddFriend()
        {
            Game.Windows.ShowPopUp<AddFriendWindow>();
        }

        /// <summary>
        /// Normal and Daily use MatchType 1, Challenge uses MatchType 1 with IsChallenge, and
        /// SpecialCooperative uses MatchType 3 keyed by the event level.
        /// </summary>
        public void Play()
        {
            // User ids of the selected rows; they go to the matchmaker and to the analytics
            // callback.
            var friends = items
                .Where(i => i.IsSelected)
                .Select(i => i.Data.UserID)
                .ToList();

            // Read once for analytics; each entry reads ActiveKitchenId again.
            var kitchenId = (uint)Game.Profile.KitchenSpace.ActiveKitchenId;

            MatchmakeEntry newEntry = null;
            AnalyticsContext analyticsContext = null;
            string analyticsLevelType = null;

            if (gameState == StartGameState.Normal || gameState == StartGameState.Daily)
            {
                newEntry = new MatchmakeEntry
                {
                    IsOwner = true,
                    KitchenTypeID = (uint)Game.Profile.KitchenSpace.ActiveKitchenId,
                    MatchType = 1,
                };

                analyticsLevelType = gameState == StartGameState.Normal ? "simple" : "daily";
                // Only the Normal and Daily contexts receive the friend list.
                analyticsContext = new AnalyticsContext("friends_matchmaking", analyticsLevelType, gameLevelId, kitchenId, friends);
            }

            if (gameState == StartGameState.Challenge)
            {
                newEntry = new MatchmakeEntry
                {
                    IsOwner = true,
                    KitchenTypeID = (uint)Game.Profile.KitchenSpace.ActiveKitchenId,
                    IsChallenge = true,
                    MatchType = 1
                };

                analyticsLevelType = "challenge";
                analyticsContext = new AnalyticsContext("friends_matchmaking", analyticsLevelType, gameLevelId, kitchenId);
            }

            if (gameState == StartGameState.SpecialCooperative)
            {
                var eventConfig = Game.Profile.Session.EventData.EventSlotConfig;

                // This entry sets neither IsOwner nor KitchenTypeID, only the event level, the
                // event type and match type 3.
                newEntry = new MatchmakeEntry
                {
                    SpecialCoopLevelID = gameLevelId,
                    SpecialCoopEventTypeID = (int)eventConfig.EventTypeID,
                    MatchType = 3
                };

                analyticsLevelType = "event";
                analyticsContext = new AnalyticsContext("friends_matchmaking", analyticsLevelType, gameLevelId, kitchenId);
            }

            // Any other start mode leaves both null, and Play returns without matchmaking.
            if (analyticsContext == null || newEntry == null)
            {
                return;
            }

            GameApplication.RoomRunner.Matchmaker.Start(newEntry, GameMode.Master, analyticsContext, LoadingType.MatchmakingWindow, friends,
                ()=>
                {
                    // This callback is passed to Matchmaker.Start and logs the request with the
                    // level type, level, kitchen and friends captured above.
                    CFAnalytic.FriendsMatchmaking("out_arena_request", 
                        analyticsLevelType, gameLevelId, kitchenId, friends);
                });
        }

        /// <summary>
        /// Applies the checkbox state to every row, unless OnSelectionChanged is the one setting
        /// the checkbox.
        /// </summary>
        public void OnSelectAll()
        {
            if (ignoreSelectAll)
            {
                return;
            }

            foreach (var item in items)
            {
                if (selectAllCheckbox.isOn)
                {
                    item.Select();
                }
                else
                {
                    item.UnSelect();
                }
            }
        }
    }
}
