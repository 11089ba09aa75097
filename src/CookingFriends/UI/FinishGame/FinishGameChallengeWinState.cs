/*
 * Fills the win screen of a challenge level with the level number, a gold reward tile and customer
 * mood counts, then reports the coins earned to analytics. Reward tiles are cloned from a template
 * object under the template's parent and kept in a list so OnClose can destroy them. When money
 * reaches the goal and every configured customer left happy, an extra tile is added. In Master
 * mode it is a cup together with a trophy event; otherwise it is one life, and the mate id is
 * added to the analytics parameters.
 */
using System.Collections.Generic;
using CookingFriends;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameChallengeWinState : SpecialUiStateLogic
    {
        [SerializeField] private List<FinishGameSmile> smileList;
        [SerializeField] private Text levelText;
        [SerializeField] private GameObject rewardObject;
        private List<GameObject> rewards = new List<GameObject>();

        public override void Execute(object[] args = null)
        {
            Bank room = Game.Room.Bank;
            int earnMoney = room.Cheque + room.Tips;
            KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
            uint levelId = Game.Profile.Session.ArenaLevelId;
            LevelConfig config = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);
            int levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenTypeId, levelId);
            levelText.text = "Level " + (levelIndex + 1);
            // Every Execute clones new tiles, and clearing them in OnClose keeps repeated runs
            // from stacking them.
            GameObject reward = Object.Instantiate(rewardObject, rewardObject.transform.parent);
            reward.SetActive(true);
            rewards.Add(reward);
            FinishGameReward finishGameReward = reward.GetComponent<FinishGameReward>();
            finishGameReward.RewardTypeId = RewardTypeId.Gold;
            finishGameReward.Count = (uint) earnMoney;

            // The number of happy customers must equal Customers.Count exactly. For example, goal
            // 200, 250 earned, 8 configured and 7 happy gives no extra reward.
            bool wonFriend = earnMoney >= config.Goal && config.Customers.Count == room.Happy;
            uint earnCount;
            uint balance;
            List<object> parameters = new List<object>
            {
                levelId,
                (uint) kitchenTypeId
            };
            if (wonFriend)
            {
                if (Game.Mode == GameMode.Master)
                {
                    GameObject trophyReward = Object.Instantiate(rewardObject, rewardObject.transform.parent);
                    trophyReward.SetActive(true);
                    rewards.Add(trophyReward);
                    FinishGameReward trophyFinishGameReward = trophyReward.GetComponent<FinishGameReward>();
                    trophyFinishGameReward.RewardTypeId = RewardTypeId.Cup;
                    trophyFinishGameReward.Count = 1;

                    CFAnalytic.EarnTrophy(levelId, (uint) kitchenTypeId);
                }
                else
                {
                    GameObject lifeReward = Object.Instantiate(rewardObject, rewardObject.transform.parent);
                    lifeReward.SetActive(true);
                    rewards.Add(lifeReward);
                    FinishGameReward lifeFinishGameReward = lifeReward.GetComponent<FinishGameReward>();
                    lifeFinishGameReward.RewardTypeId = RewardTypeId.Live;
                    lifeFinishGameReward.Count = 1;

                    earnCount = 1;
                    balance = (uint) Game.Profile.Energy.Count + earnCount;
                    // Appending MateId here means the coin event at the end also carries it,
                    // because the parameters list is shared.
                    parameters.Add(Game.Profile.Session.MateId);
                    CFAnalytic.EarnVirtualCurrency("lives",
                        "challenge_level_help_coop_reward", earnCount, balance, parameters);
                }
            }

            // Unlike the challenge lose screen, angry customers are not reduced by those still
            // present and the counts are not capped.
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
            
            // Both variables are set again here because the life branch may already have used
            // them.
            earnCount = (uint) earnMoney;
            balance = Game.Profile.Gold.Value + earnCount;
            CFAnalytic.EarnVirtualCurrency("coins",
                "challenge_level_reward", earnCount, balance, parameters);
        }

        public override void OnClose()
        {
            base.OnClose();
            // Destroys every cloned tile and empties the list so the next Execute starts fresh.
            rewards.ForEach(Object.Destroy);
            rewards.Clear();
        }
    }
}
