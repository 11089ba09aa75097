/*
 * Decides when to offer a survey, builds the survey link from the player's invite code, level and
 * trophies, opens it, and records the survey as passed in the saved local profile. Game settings
 * are fetched from the config store on first use and cached. TryShowSurveyRequest shows the
 * request window only for configured levels while the survey is not yet passed. Loss counts per
 * level live only in this instance: SetLevelLose adds to them and IsNeedToShowAfterGameLoose reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using Facebook.Unity;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.Events;

using Object = UnityEngine.Object;


namespace CookingFriends.Meta {	
    public class SurveyController
    {
        public bool IsPassed => Game.Profile.Local.IsSurveyPassed;

        /// <summary>
        /// If the config entry or its Config is null, the cache stays null and the lookup is
        /// repeated on the next access.
        /// </summary>
        private ZalvoNix.ConfigGameSettings gameSettings => _configGameSettings ?? (_configGameSettings = Game.Configs.Get<GameSettingConfigEntity>()?.Config);

        public event Action OnWentSurvey = () => {};

        private readonly Dictionary<uint, int> losesCount = new Dictionary<uint, int>();
        private ZalvoNix.ConfigGameSettings _configGameSettings;

        public bool TryShowSurveyRequest(uint levelId)
        {
            if (gameSettings == null)
            {
                Debug.LogErrorFormat("cannot get gameSettings");
                return false;
            }

            if (IsPassed) return false;
            if (gameSettings.SurveyRequestLevels.Contains(levelId))
            {
                Game.Windows.ShowPopUp<UI.SurveyRequestWindow>();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Once the survey is passed, the feedback window is shown in place of the request window.
        /// </summary>
        public void ShowSurveyRequest()
        {
            if (IsPassed)
            {
                Game.Windows.ShowPopUp<UI.FeedbackWindow>();
            }
            else
            {
                Game.Windows.ShowPopUp<UI.SurveyRequestWindow>();
            }

        }

        public void GoSurvey()
        {
            var invite = Game.Gizmo.FriendsManager.Invites;
            if (invite == null)
            {
                Debug.LogErrorFormat("Game.Gizmo.FriendsManager.Invites == null so we can't get invite code (aka short user id)");
                return;
            }

            if (gameSettings == null)
            {
                Debug.LogErrorFormat("cannot get gameSettings");
                return;
            }

            var inviteCode = invite.InviteCode;
            // "daily" whenever GetActiveDailyLevels returns a non-null list, even an empty one;
            // otherwise the zero-based burger kitchen index plus one, so index 4 gives "5".
            var levelStr = HasDailyLevels() 
                ? "daily"
                : (Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen) + 1).ToString();
            Debug.LogFormat("gameSettings {0}", gameSettings);
            var url = $"{gameSettings.SurveyUrl}?user_code={inviteCode}&current_lvl={levelStr}&trophies={Game.Profile.Stats.GetRestaurantTrophies(RestaurantTypeID.DefaultRestaurant)}";
            // The flag is set and saved before the browser opens, so any later IsPassed check
            // returns true whatever happens in the browser.
            SetSurveyPassed();
            Application.OpenURL(url);
            OnWentSurvey();
        }

        /// <summary>
        /// True only when the survey is passed and this instance has recorded at least one loss for
        /// the level.
        /// </summary>
        public bool IsNeedToShowAfterGameLoose(uint levelId)
        {
            return IsPassed && losesCount.ContainsKey(levelId) && losesCount[levelId] > 0;
        }

        public void SetLevelLose(uint levelId)
        {
            // A first loss stores 0 and then increments it, so the count becomes 1.
            if (!losesCount.ContainsKey(levelId))
            {
                losesCount[levelId] = 0;
            }

            losesCount[levelId] += 1;
        }

        private void SetSurveyPassed()
        {
            Game.Profile.Local.IsSurveyPassed = true;
            Game.Profile.Local.Save();
        }

        private bool HasDailyLevels()
        {
            var levels = Game.Profile.DailyLevels.GetActiveDailyLevels(KitchenTypeID.BurgerKitchen);
            return levels != null;
        }
    }
}
