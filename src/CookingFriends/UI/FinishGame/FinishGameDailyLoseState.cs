/*
 * Fills the lose screen of a daily level. It shows progress through the active daily levels, the
 * goal icon and customer mood counts. It shows progress toward a goal that may be money, served
 * customers or sold food. It marks extra conditions as failed based on the session's failed list.
 * It then offers recommendations, reports earned coins and, in Master mode, one spent life.
 * OnClose clears the requirement rows.
 */
using System.Collections.Generic;
using CookingFriends;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameDailyLoseState : SpecialUiStateLogic
    {
        [SerializeField] private List<FinishGameSmile> smileList;
        [SerializeField] private Text levelText;
        [SerializeField] private Image goalImage;
        [SerializeField] private Text moneyText;
        [SerializeField] private ScaleProgress moneyProgress;
        [SerializeField, UsedImplicitly] private FinishGameLoseRecommended loseRecommended;
        [SerializeField, UsedImplicitly] private SpecialRequirements specialRequirements;

        public override void Execute(object[] args = null)
        {
            Bank room = Game.Room.Bank;
            KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
            uint levelId = Game.Profile.Session.ArenaLevelId;
            DailyLevelConfigEntity entity = Game.Configs.Get<DailyLevelConfigEntity>();
            // The daily config lookup takes the level id first and the kitchen second, the reverse
            // of the regular level config lookup.
            LevelConfig config = entity.GetLevelConfig(Game.Profile.Session.ArenaLevelId, kitchenTypeId);

            List<DailyLevelSlotEntity> dailySlots =
                Game.Profile.DailyLevels.GetActiveDailyLevels(kitchenTypeId);
            if (dailySlots != null)
            {
                int allCount = dailySlots.Count;
                // Counting starts at 1, so the shown number is one more than the completed slots;
                // for example, 3 active slots with 1 completed reads 2/3.
                int completedCount = 1;
                foreach (DailyLevelSlotEntity slot in dailySlots)
                {
                    if (slot.IsCompleted)
                    {
                        completedCount++;
                    }
                }

                levelText.text = "Daily level " + completedCount + "/" + allCount;
            }
            else
            {
                // When there is no active slot list, only the plain label is shown.
                levelText.text = "Daily level";
            }

            goalImage.sprite = Game.Configs.LevelConfigDB.GetDailyLevelGoalSprite(config.GoalTypeID);
            // Here angry is the total minus happy and cool, with no subtraction of customers still
            // present and no cap.
            int angryCustomers = room.CustomersCount - room.Happy - room.Cool;
            int coolCustomers = room.Cool;
            foreach (FinishGameSmile smile in smileList)
            {
                switch (smile.Smile)
                {
                    case SmileType.Happy:
                        smile.Init(room.Happy);
                        break;
                    case SmileType.Cool:
                        smile.Init(coolCustomers);
                        break;
                    case SmileType.Angry:
                        smile.Init(angryCustomers);
                        break;
                }
            }

            // For example, a serve-customers goal of 12 with 7 happy and 3 cool shows 10 / 12 and
            // progress about 0.83. An unknown goal type yields -1.
            float count = GetGoalCount(config.GoalTypeID);
            moneyText.text = count + " / " + config.Goal;
            moneyProgress.Value = count / config.Goal;

            loseRecommended.TryShow();

            // The rows come from the config's conditions, and each is marked failed when it is in
            // the session's list, the same list FinishGameDailyState checked.
            specialRequirements.Initialize(config.AdditionalDefeatConditions);
            RepeatedField<AdditionalDefeatCondition> finishedConditions = Game.Profile.Session.LastArenaData.FailedConditions;
            if (finishedConditions != null)
            {
                foreach (AdditionalDefeatCondition condition in config.AdditionalDefeatConditions)
                {
                    specialRequirements.Get(condition).SetFailed(finishedConditions.Contains(condition));
                }
            }

            // Coins are reported as cheque plus tips whatever the goal type is.
            uint earnCount = (uint) (room.Cheque + room.Tips);
            uint balance = Game.Profile.Gold.Value + earnCount;
            List<object> parameters = new List<object>
            {
                levelId,
                (uint) kitchenTypeId
            };
            CFAnalytic.EarnVirtualCurrency("coins",
                "daily_level_reward", earnCount, balance, parameters);

            if (Game.Mode == GameMode.Master)
            {
                uint spendCount = 1;
                balance = (uint) Game.Profile.Energy.Count;
                CFAnalytic.SpendVirtualCurrency("lives",
                    "daily_level_lose", spendCount, balance, parameters);
            }
        }

        /// <summary>
        /// This uses the same mapping as FinishGameDailyState.GetGoalCount, and the two must agree
        /// so this screen matches the decided result.
        /// </summary>
        private float GetGoalCount(LevelGoalTypeID dailyGoalTypeId)
        {
            Bank room = Game.Room.Bank;
            switch (dailyGoalTypeId)
            {
                case LevelGoalTypeID.LevelGoalTypeEarnMoney:
                    return room.Cheque + room.Tips;
                case LevelGoalTypeID.LevelGoalTypeServeCustomers:
                    return room.Cool + room.Happy;
                case LevelGoalTypeID.LevelGoalTypeSellFood:
                    return room.RecipeGotten;
                default:
                    Debug.LogError("Don't find type: " + dailyGoalTypeId);
                    return -1;
            }
        }

        public override void OnClose()
        {
            base.OnClose();
            specialRequirements.Clear();
        }
    }
}
