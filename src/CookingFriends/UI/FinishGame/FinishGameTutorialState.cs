/*
 * Shows the finish screen of a tutorial level, which always counts as a win. Execute fills in the
 * level header, a gold reward equal to the bank total and the smile counts. It adds a cup reward
 * only when the goal is met and every configured customer left happy. It then asks the service to
 * complete the tutorial level and sends analytics. OnClose destroys the reward clones that Execute
 * created.
 */
using CookingFriends.UI.FinishGame;


using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using ZalvoNix;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameTutorialState : FinishGameSpecialUiStateLogic
    {
        [UnityEngine.SerializeField]
        private List<FinishGameSmile> smileList;
        [UnityEngine.SerializeField]
        private GameObject girlHappyObject;
        [UnityEngine.SerializeField]
        private GameObject rewardObject;
        [UnityEngine.SerializeField]
        private Text headerText;

        private List<GameObject> rewards = new List<GameObject>();
        private GameResultState result;

        public override GameResultState Result
        {
            get => result;
        }

        public override void Execute(object[] args = null)
        {
            result = GameResultState.Win;
            BelvaTro.KitchenTypeID kitchenId = Game.Profile.Session.ArenaKitchenId;
            uint levelId = Game.Profile.Session.ArenaLevelId;

            LevelConfigEntity entity = Game.Configs.Get<LevelConfigEntity>();
            LevelConfig config = entity.GetLevelConfig(kitchenId, levelId);

            // The level index is zero-based, so index 0 shows "LEVEL 1".
            headerText.text = "LEVEL " + (entity.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, levelId) + 1);

            Bank bank = Game.Room.Bank;
            int totalMoney = bank.Cheque + bank.Tips;

            girlHappyObject.gameObject.SetActive(true);

            // The reward prefab works as a template: each reward is a clone under the same parent,
            // kept in rewards for OnClose.
            GameObject rewardGo = GameObject.Instantiate(rewardObject, rewardObject.transform.parent);
            rewardGo.SetActive(true);
            rewards.Add(rewardGo);
            FinishGameReward finishGameReward = rewardGo.GetComponent<FinishGameReward>();
            finishGameReward.RewardTypeId = RewardTypeId.Gold;
            finishGameReward.Count = (uint)totalMoney;

            // The cup needs money at or above the goal, every configured customer happy, and a
            // mode other than Helper. Example: goal 100, total 120 and 5 customers all happy earn
            // the cup.
            if(totalMoney >= config.Goal && config.Customers.Count <= bank.Happy && Game.Mode != GameMode.Helper)
            {
                GameObject cupRewardGO = GameObject.Instantiate(rewardObject, rewardObject.transform.parent);
                cupRewardGO.SetActive(true);
                rewards.Add(cupRewardGO);
                FinishGameReward finishGameReward2 = cupRewardGO.GetComponent<FinishGameReward>();
                finishGameReward2.RewardTypeId = RewardTypeId.Cup;
                finishGameReward2.Count = 1u;
            }

            // Angry is worked out from the configured customer count, not from the bank's count.
            int customerAngry = config.Customers.Count - bank.Happy - bank.Cool;
            int customerCool = bank.Cool;
            foreach (FinishGameSmile smile in smileList)
            {
                switch (smile.Smile)
                {
                    case SmileType.Happy: smile.Init(bank.Happy); break;
                    case SmileType.Cool: smile.Init(customerCool); break;
                    case SmileType.Angry: smile.Init(customerAngry); break;
                }
            }

			// The request is asynchronous, so the analytics below are sent without waiting for its
			// response.
			SendCompleteLevel();

			uint earnedAmount = (uint)totalMoney;
			uint goldBalance = Game.Profile.Gold.Value + earnedAmount;
			List<object> levelDetails = new List<object>() { levelId, (uint)kitchenId };
			CFAnalytic.EarnVirtualCurrency("coins", "simple_level_reward", earnedAmount, goldBalance, levelDetails);

			string event_status = GameResultState.Win.ToString().ToLower();
			CFAnalytic.FinishLevel("tutorial", event_status, string.Empty, string.Empty, (uint)totalMoney);
			CFAnalytic.PassLevel(config.Id);
		}

		/// <summary>
		/// Completes the tutorial on BurgerKitchen at the level index from the profile stats. The
		/// response holds serialized rewards that are parsed here. Lives, gold, gems and tickets
		/// have their counts stored in LastArenaData and their profile value locked. A null
		/// response is logged and ignored.
		/// </summary>
		private void SendCompleteLevel()
        {
            BelvaTro.KitchenTypeID activeKitchen = BelvaTro.KitchenTypeID.BurgerKitchen;
            int activeLevel = Game.Profile.Stats.GetLevelIndex(activeKitchen);
            uint activeLevelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(activeKitchen, activeLevel);
            Game.Gizmo.CfglService.CompleteTutorialLevel(activeKitchen, activeLevelId, delegate (int i, DradeRix.CompleteTutorialLevelsResponse response)
            {
                if (response == null)
                {
                    Debug.LogError("Response is null!!");
                    return;
                }

                ZalvoNix.RewardList rewards = ZalvoNix.RewardList.Parser.ParseFrom(response.Rewards);

                foreach (ZalvoNix.Reward reward in rewards.Rewards)
                {
                    if (reward.Energy != null)
                    {
                        Game.Profile.Session.LastArenaData.RewardLivesCount = reward.Energy.Count;
                        Game.Profile.Energy.Lock();
                    }

                    foreach (ZalvoNix.Token token in reward.Tokens)
                    {
                        if (token.TokenTypeID == BelvaTro.TokenTypeID.Gold)
                        {
                            Game.Profile.Session.LastArenaData.RewardGoldCount = token.Count;
                            Game.Profile.Gold.Lock();
                        }

                        if (token.TokenTypeID == BelvaTro.TokenTypeID.Gem)
                        {
                            Game.Profile.Session.LastArenaData.RewardGemsCount = token.Count;
                            Game.Profile.Gems.Lock();
                        }

                        if (token.TokenTypeID == BelvaTro.TokenTypeID.Ticket)
                        {
                            Game.Profile.Session.LastArenaData.RewardTicketsCount = token.Count;
                            Game.Profile.Tickets.Lock();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Destroys only the clones, never the template prefab.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();

            rewards.ForEach(GameObject.Destroy);
            rewards.Clear();
        }
    }
}
