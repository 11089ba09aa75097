/*
 * Fills a pooled list entry for one achievement rank. PostInitialize splits the achievement ID
 * into type and rank, looks up both configs, then draws the goal text and progress bar. It also
 * picks the reward icon and one of three states: claimed, ready to claim, or in progress. The
 * reward fields that ShowReward sets (rewardToken, chestId) drive OnGet. OnGet animates a gold or
 * gem reward, sends analytics, asks the server for the reward and parses chests from the reply. A
 * reachability event, subscribed while the entry is out of the pool, gates OnGet on the last known
 * connection state.
 */
using System;
using System.Collections.Generic;
using Core.App;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class AchievementItem : BaseQuestsItem<TelteVio.AchievementProgress, UiArchievementsTab>
    {
        [SerializeField]
        private Image goalImage;
        [SerializeField]
        private Image rewardImage;
        [SerializeField]
        private ScaleProgress progress;
        [SerializeField]
        private Text descriptionText;
        [SerializeField]
        private Text rewardText;
        [SerializeField]
        private Text progressScaleText;
        [SerializeField]
        private GameObject getButton;
        [SerializeField]
        private GameObject newItemNotification;
        [SerializeField]
        private Transform rewardPositionAnchor;

        private ZalvoNix.AchievementType achievementTypeConfig;
        private ZalvoNix.AchievementRank achievementRankConfig;
        /// <summary>
        /// A value of -1 means this rank rewards no chest. ShowReward sets it to the first chest's
        /// ID.
        /// </summary>
        private int chestId = -1;
        private int rank;
        private int id;
        /// <summary>
        /// Holds the first gold or gem token in the rank's reward, or null when there is none.
        /// </summary>
        private ZalvoNix.Token rewardToken;
        /// <summary>
        /// Starts true, so OnGet goes ahead until a reachability event reports false.
        /// </summary>
        private bool hasInternetConnection = true;

        public override void PostInitialize()
        {
            // Reset on every initialization because pooled entries are reused for other
            // achievements. Values left over from a previous use would make OnGet claim or report
            // the wrong reward.
            rewardToken = null;
            chestId = -1;

            // The ID is split as type times 10000 plus rank. For example, 30002 gives id 3 and
            // rank 2.
            id = (int)Data.AchievementTypeID / 10000;
            rank = (int)Data.AchievementTypeID % 10000;
            var achievementTypeConfigEntity = Game.Configs.Get<AchievementTypeConfigEntity>();

            // Subtracting the rank before dividing gives the same value as id.
            var achievementType = ((int)Data.AchievementTypeID - rank) / 10000;
            achievementTypeConfig = achievementTypeConfigEntity.GetAchievementTypeConfig(achievementType);
            // If a config is missing, the method returns before any visuals are drawn, so the
            // entry keeps what it showed in its previous use.
            if (achievementTypeConfig == null)
            {
                Debug.LogError("Don't find config by id: " + Data.AchievementTypeID);
                return;
            }

            achievementRankConfig = achievementTypeConfig.Ranks[rank];
            if (achievementRankConfig == null)
            {
                Debug.LogError("Don't find rank by id: " + rank);
                return;
            }

            ShowGoal();
            ShowReward();

            // Claimed hides the progress bar and the button and shows a checkmark. Completed but
            // unclaimed shows the get button and the notification. Anything else shows only the
            // progress bar.
            if (Data.IsCompleted && Data.IsRewardReceived)
            {
                progress.GameObject.SetActive(false);
                getButton.SetActive(false);
                newItemNotification.SetActive(false);
                rewardImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.CheckmarkOk);
                rewardText.gameObject.SetActive(false);
            }
            else
            {
                rewardText.gameObject.SetActive(true);
                if (Data.IsCompleted)
                {
                    progress.GameObject.SetActive(false);
                    getButton.SetActive(true);
                    newItemNotification.SetActive(true);
                }
                else
                {
                    progress.GameObject.SetActive(true);
                    getButton.SetActive(false);
                    newItemNotification.SetActive(false);
                }
            }
        }

        public bool IsFull()
        {
            return Data.IsCompleted && Data.IsRewardReceived;
        }

        /// <summary>
        /// Gold or gem tokens take priority over chests. The first such token sets the icon and
        /// count and returns. Failing that, the first chest is shown and rewardToken stays null.
        /// With neither, the reward icon is hidden. Other token types are skipped.
        /// </summary>
        private void ShowReward()
        {
            rewardImage.gameObject.SetActive(true);
            foreach (var item in achievementRankConfig.Reward.Tokens)
            {
                if (item.TokenTypeID == BelvaTro.TokenTypeID.Gold)
                {
                    rewardToken = item;
                    rewardImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.Gold);
                    rewardText.text = "x" + item.Count;
                    return;
                }
                if (item.TokenTypeID == BelvaTro.TokenTypeID.Gem)
                {
                    rewardToken = item;
                    rewardImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.Gem);
                    rewardText.text = "x" + item.Count;
                    return;
                }
            }
            foreach (var chest in achievementRankConfig.Reward.Chests)
            {
                rewardImage.sprite = Game.Configs.BookDB.GetSprite((int)chest.ChestID);
                rewardText.text = "x" + chest.Count;
                chestId = (int)chest.ChestID;
                return;
            }
            rewardImage.gameObject.SetActive(false);
        }

        public override void OnGetFromPool()
        {
            // Subscribed when the entry leaves the pool and removed in OnReturnToPull, so the
            // subscription lasts only while the entry is in use.
            AppSinglePoint.Instance.ServerReachabilityEvent += OnServerReachabilityEvent;
        }

        private void OnServerReachabilityEvent(bool status)
        {
            hasInternetConnection = status;
        }

        public override void OnReturnToPull()
        {
            AppSinglePoint.Instance.ServerReachabilityEvent -= OnServerReachabilityEvent;
        }

        private void ShowGoal()
        {
            // Each known type fills the description, progress text, bar and goal icon. An unknown
            // type only logs, leaving those from the previous use.
            switch (achievementTypeConfig.TypeID)
            {
                case BelvaTro.AchievementType.CollectRestaurantStars:
                    CollectRestaurantsStars();
                    break;
                case BelvaTro.AchievementType.PassKitchenLevels:
                    PassKitchenLevels();
                    break;
                case BelvaTro.AchievementType.UpgradeRecipes:
                    UpgradeRecipes();
                    break;
                case BelvaTro.AchievementType.PurchaseInteriorItems:
                    CollectInteriors();
                    break;
                default:
                    Debug.LogError("Don't find AchievementType: " + achievementTypeConfig.TypeID);
                    break;
            }
        }

        [UsedImplicitly]
        public void OnGet()
        {
            // Relies on the last reachability status; no request is sent while it is false.
            if (!hasInternetConnection)
            {
                SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Check your internet connection!", "FlyingTextShop");
                return;
            }

            if (rewardToken != null)
            {
                var headerPanel = Game.Windows.GetPanel<HeaderPanel>();
                switch (rewardToken.TokenTypeID)
                {
                    case BelvaTro.TokenTypeID.Gold:
                        // Gold stays locked from here until the reward animation's completion
                        // callback unlocks it.
                        Game.Profile.Gold.Unlock();
                        Game.Profile.Gold.Lock();
                        headerPanel.ShowNewRewardAnimation(rewardPositionAnchor, rewardPositionAnchor, RewardTypeId.Gold, (int)rewardToken.Count, false, 0, () => {
                            Game.Profile.Gold.Unlock();
                        });
                        break;
                    case BelvaTro.TokenTypeID.Gem:
                        Game.Profile.Gems.Unlock();
                        Game.Profile.Gems.Lock();
                        headerPanel.ShowNewRewardAnimation(rewardPositionAnchor, rewardPositionAnchor, 
                            RewardTypeId.Gem, (int)rewardToken.Count, false, 0, () => {
                            Game.Profile.Gems.Unlock();
                        });
                        break;
                }
            }

            // Copied to a local, so the server callback uses the chest ID from the moment of the
            // click even if the pooled entry is reinitialized before the reply arrives.
            var localChestId = chestId;
            if (rewardToken != null)
            {
                const string sink = "achievement_reward";
                List<object> parameter = new List<object>() { (uint)achievementTypeConfig.TypeID, Data.ProgressValue };
                switch (rewardToken.TokenTypeID)
                {
                    case BelvaTro.TokenTypeID.Gold:
                        uint from = rewardToken.Count;
                        // The reported balance is the current value plus the reward, worked out
                        // before the server confirms. For example, 500 gold held and 100 rewarded
                        // reports 600.
                        uint balance = Game.Profile.Gold.Value + from;
                        CFAnalytic.EarnVirtualCurrency("coins", sink, from, balance, parameter);
                        break;
                    case BelvaTro.TokenTypeID.Gem:
                        from = rewardToken.Count;
                        balance = Game.Profile.Gems.Value + from;
                        CFAnalytic.EarnVirtualCurrency("crystals", sink, from, balance, parameter);
                        break;
                }
            }
            // Captured for the same reason as localChestId.
            uint threshold = Data.ProgressValue;
            // The callback acts only on a non-null response. Chest analytics run only when this
            // rank's reward had a chest ID above 0.
            Game.Gizmo.CfglService.GetAchievementReward(Data.AchievementTypeID, (int i, DradeRix.GetAchievementRewardResponse response) => {
                if (response != null)
                {
                    if (localChestId > 0) { ParseChestsReward(response); }
                    CFAnalytic.GetAchievementReward((uint)achievementTypeConfig.TypeID, threshold);
                }
            });

        }

        private void OnEndFlyRewardAnimation(IPoolableElement element)
        {
            Game.UIPool.ReleaseElement(element);
        }

        private void ParseChestsReward(DradeRix.GetAchievementRewardResponse response)
        {
            // The response carries serialized rewards, which are decoded with the protobuf parser.
            // One analytics event is sent for each chest entry across all rewards.
            var rewardList = ZalvoNix.RewardList.Parser.ParseFrom(response.Rewards);
            foreach (var reward in rewardList.Rewards)
            {
                foreach (var chest in reward.Chests)
                {
                    const string sink = "achievement_reward";
                    List<object> parameter = new List<object>() { (uint)achievementTypeConfig.TypeID, Data.ProgressValue };
                    CFAnalytic.GetChest(chest.ChestID, sink, parameter);
                }
            }
        }

        private void PassKitchenLevels()
        {
            // The config's SubTypeID is read as the kitchen type. The burger kitchen gets the
            // burger icon and any other kitchen gets the pizza icon.
            BelvaTro.KitchenTypeID kitchenTypeId = (BelvaTro.KitchenTypeID)achievementTypeConfig.SubTypeID;

            var s = "Complete {0} levels in the {1}";

            descriptionText.text = string.Format(s,
                achievementRankConfig.Threshold, SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeId.ToString()));
            ImageType type = kitchenTypeId == BelvaTro.KitchenTypeID.BurgerKitchen ? ImageType.CookingBurger : ImageType.CookingPizza;
            goalImage.sprite = Game.Configs.QuestDB.GetSprite(type);
            
            // The bar value is progress divided by threshold. The float cast keeps the fraction,
            // so 3 of 10 gives 0.3.
            float f = (float)Data.ProgressValue / achievementRankConfig.Threshold;
            progress.Value = f;
            progressScaleText.text = Data.ProgressValue + " / " + achievementRankConfig.Threshold;
        }

        /// <summary>
        /// Same layout as PassKitchenLevels, with a fixed trophy text and icon.
        /// </summary>
        private void CollectRestaurantsStars()
        {
            var s = "Earn {0} trophies";
            descriptionText.text = string.Format(s, achievementRankConfig.Threshold);
            progressScaleText.text = Data.ProgressValue + " / " + achievementRankConfig.Threshold;
            float f = (float)Data.ProgressValue / achievementRankConfig.Threshold;
            progress.Value = f;

            goalImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.CollectRestaurantStars);
        }

        private void UpgradeRecipes()
        {
            var s = "Upgrade {0} recipes";
            descriptionText.text = string.Format(s, achievementRankConfig.Threshold);
            progressScaleText.text = Data.ProgressValue + " / " + achievementRankConfig.Threshold;
            float f = (float)Data.ProgressValue / achievementRankConfig.Threshold;
            progress.Value = f;

            goalImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.UpgradeRecipes);
        }

        /// <summary>
        /// Same layout as PassKitchenLevels, with a fixed interior-items text and icon.
        /// </summary>
        private void CollectInteriors()
        {
            var s = "Get {0} interior items";
            descriptionText.text = string.Format(s, achievementRankConfig.Threshold);
            progressScaleText.text = Data.ProgressValue + " / " + achievementRankConfig.Threshold;
            float f = (float)Data.ProgressValue / achievementRankConfig.Threshold;
            progress.Value = f;

            goalImage.sprite = Game.Configs.QuestDB.GetSprite(ImageType.CollectInteriors);
        }

        /// <summary>
        /// Returns only the type part of the ID, so every rank of one achievement type shares this
        /// name.
        /// </summary>
        public override string GetTypeName()
        {
            return id.ToString();
        }

        [UsedImplicitly]
        public void ShowRewardTooltip()
        {
            // Only chest rewards get a tooltip; for a gold or gem reward this does nothing.
            if (achievementRankConfig.Reward.Chests.Count > 0)
            {
                var tooltip = SingletonMonoBehaviour<TooltipManager>.Instance.Show<ChestRewardTooltip>(rewardImage.rectTransform);
                tooltip.SetChests(achievementRankConfig.Reward.Chests);
            }
        }
    }
}
