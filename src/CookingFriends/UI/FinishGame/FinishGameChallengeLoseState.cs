/*
 * Fills the lose screen of a challenge level. It shows the level number, customer mood counts and
 * money against the level goal, and marks which extra defeat conditions failed. It then offers
 * recommendations and reports coin earnings and, in Master mode, one spent life to analytics.
 * Execute expects args[0] to hold the failed conditions and args[1] the level's conditions, in the
 * order FinishGameChallengeState passes them. OnClose clears the requirement rows.
 */
using System.Collections.Generic;
using CookingFriends;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameChallengeLoseState : SpecialUiStateLogic
    {
        [SerializeField] private List<FinishGameSmile> smileList;
        [SerializeField] private Text levelText;
        [SerializeField] private Text moneyText;
        [SerializeField] private GameObject moneyGoalFail;
        [SerializeField] private ScaleProgress moneyProgress;
        [SerializeField, UsedImplicitly] private FinishGameLoseRecommended loseRecommended;
        [SerializeField, UsedImplicitly] private SpecialRequirements specialRequirements;

        public override void Execute(object[] args = null)
        {
            // If an entry has another type, the as cast turns it into null, which the null check
            // further down tolerates.
            RepeatedField<AdditionalDefeatCondition> finishedConditions =
                (args[0] as RepeatedField<AdditionalDefeatCondition>);
            RepeatedField<AdditionalDefeatCondition> levelConditions =
                (args[1] as RepeatedField<AdditionalDefeatCondition>);
            Bank room = Game.Room.Bank;
            int money = room.Cheque + room.Tips;

            KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
            uint levelId = Game.Profile.Session.ArenaLevelId;
            LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);
            int levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenTypeId, levelId);
            // GetLevelIndex is zero-based, so index 0 is displayed as Level 1.
            levelText.text = "Level " + (levelIndex + 1);

            // Customers still in the room are not counted as angry. For example, 10 total, 5
            // happy, 2 cool and 1 still present gives 2 angry.
            int angryCustomers = room.CustomersCount - room.Happy - room.Cool -
                                 Game.Room.Level.CustomerController.CustomersCount;
            int coolCustomers = room.Cool;
            // Angry and cool counts are capped at 1, so those smiles show at most one, while the
            // happy count is shown in full.
            angryCustomers = Mathf.Min(angryCustomers, 1);
            coolCustomers = Mathf.Min(coolCustomers, 1);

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

            moneyText.text = money + " / " + levelConfig.Goal;
            // The cast to float avoids integer division; for example, 150 earned against a goal of
            // 200 gives 0.75.
            moneyProgress.Value = money / (float) levelConfig.Goal;

            // The fail marker appears only when money fell short of the goal.
            bool moneyGoal = money < levelConfig.Goal;
            moneyGoalFail.SetActive(moneyGoal);

            specialRequirements.Initialize(levelConditions);
            // Each level condition row is marked failed exactly when that condition appears in the
            // finished list.
            if (finishedConditions != null && levelConditions != null)
            {
                foreach (AdditionalDefeatCondition condition in levelConditions)
                {
                    specialRequirements.Get(condition).SetFailed(finishedConditions.Contains(condition));
                }
            }

            loseRecommended.TryShow();

            uint earnCount = (uint) money;
            // The reported balance is the current gold plus this level's earnings.
            uint balance = Game.Profile.Gold.Value + earnCount;
            List<object> parameters = new List<object>
            {
                levelId,
                (uint) kitchenTypeId
            };
            CFAnalytic.EarnVirtualCurrency("coins",
                "challenge_level_reward", earnCount, balance, parameters);

            // A spent life is reported only in Master mode.
            if (Game.Mode == GameMode.Master)
            {
                uint spendCount = 1;
                balance = (uint) Game.Profile.Energy.Count;
                CFAnalytic.SpendVirtualCurrency("lives",
                    "challenge_level_lose", spendCount, balance, parameters);
            }
        }

        public override void OnClose()
        {
            base.OnClose();
            specialRequirements.Clear();
        }
    }
}
