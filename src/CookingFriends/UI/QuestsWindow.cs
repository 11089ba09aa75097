/*
 * Shows the quests and achievements tabs, or an unlock message while both features are still
 * locked. Opening the window, normally or silently, refreshes the tab controller's lock state and
 * then picks a tab. It shows the only unlocked tab if just one is unlocked, or else the tab with
 * rewards waiting, or else the last active tab. Waiting rewards are counted from the profile's
 * quest slots and achievement progress. The unlock level comes from the unlock and level configs
 * for the active kitchen, and closing hides every tab.
 */
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using System.Collections.Generic;
using UnityEngine;
using Text = UnityEngine.UI.Text;

namespace CookingFriends.UI
{
    public class QuestsWindow : BaseWindow
    {
        [SerializeField] private UiTabsController uiTabsController;

        [SerializeField] public Transform OtherItemsContainer;

        [SerializeField] private GameObject tabsParent;

        [SerializeField] [UsedImplicitly] private Text unlockWindowText;

        [SerializeField] private string unlockLevelString = "Will unlock on level ";

        private bool isLockedTasks;
        private bool isLockedAchievements;

        public override void Init()
        {
            uiTabsController.InitTabs();
        }

        public override void OnOpen()
        {
            base.OnOpen();

            // Marks the footer's quests button as the current one.
            Game.Windows.GetPanel<FooterPanel>().FooterPanelButtonClick(FooterButtonType.Quests);

            uiTabsController.UpdateLockedStatus();
            SetLockedStatus(false);
        }

        public override void OnOpenSilent()
        {
            uiTabsController.UpdateLockedStatus();
            // Does the same refresh as OnOpen but leaves the footer alone and shows the chosen tab
            // silently.
            SetLockedStatus(true);
        }

        public override void OnClose()
        {
            OnCloseSilent();
        }

        private void SetLockedStatus(bool isSilent)
        {
            isLockedAchievements = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockAchievements);
            isLockedTasks = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockQuests);

            // With both features locked, the tabs are hidden and the text names the level at which
            // the earlier of the two unlocks. The index is zero based, so index 3 reads as level
            // 4.
            if (isLockedAchievements && isLockedTasks)
            {
                unlockWindowText.gameObject.SetActive(true);
                tabsParent.SetActive(false);

                var unlockItemForActualWindow = GetActualUnlockConfig();
                LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
                var unlockLevelIndex = levelConfigEntity.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockItemForActualWindow.LevelID);

                unlockWindowText.text = unlockLevelString + (unlockLevelIndex + 1);

                return;
            }

            unlockWindowText.gameObject.SetActive(false);
            tabsParent.SetActive(true);

            var questsNotificationCount = GetQuestsNotificationCount();
            var achievementsNotificationsCount = GetAchievementsNotificationsCount();

            uiTabsController.UpdateTabs();

            // A locked feature's tab is never picked, and the other tab is shown whatever its
            // notifications.
            if (isLockedTasks)
            {
                uiTabsController.ShowSpecific<UiArchievementsTab>(isSilent);
                return;
            }

            if (isLockedAchievements)
            {
                uiTabsController.ShowSpecific<UiQuestsTab>(isSilent);
                return;
            }

            // With both features unlocked, quests with rewards waiting take priority over
            // achievements, and the last active tab is the fallback.
            if (questsNotificationCount > 0)
            {
                uiTabsController.ShowSpecific<UiQuestsTab>(isSilent);
                return;
            }

            if (achievementsNotificationsCount > 0)
            {
                uiTabsController.ShowSpecific<UiArchievementsTab>(isSilent);
                return;
            }

            uiTabsController.ShowActive(isSilent);
        }

        /// <summary>
        /// Counts slots whose first active quest is completed and skips slots with no active quest.
        /// </summary>
        private int GetQuestsNotificationCount()
        {
            int notificationCount = 0;;
            var slots = Game.Profile.Quests.Slots;
            foreach (var slot in slots)
            {
                QuestProgress firstQuest = slot.CurrentActiveQuests.Count > 0 ? slot.CurrentActiveQuests[0] : null;
                if (firstQuest == null)
                    continue;

                if (firstQuest.IsCompleted)
                {
                    notificationCount++;
                }
            }
            return notificationCount;
        }

        /// <summary>
        /// Counts achievement groups rather than achievements. The type ID divided by 10000 gives
        /// the group, and a group counts once if any achievement in it is completed with its reward
        /// unclaimed. For example, IDs 10001 and 10005 both fall in group 1, so two such
        /// achievements add one.
        /// </summary>
        private int GetAchievementsNotificationsCount()
        {
            var progresses = Game.Profile.Achievements.Progress;
            Dictionary<int, int> types = new Dictionary<int, int>();

            foreach (var p in progresses)
            {
                int type = ((int)p.AchievementTypeID) / 10000;

                if (p.IsCompleted && !p.IsRewardReceived && !types.ContainsKey(type))
                {
                    types.Add(type, (int)p.AchievementTypeID);
                }

            }

            return types.Count;
        }

        /// <summary>
        /// Returns the config of whichever feature unlocks at the lower level index in the active
        /// kitchen, and the achievements config on a tie. For example, achievements at index 5 and
        /// quests at index 2 give the quests config.
        /// </summary>
        private UnlockItemConfig GetActualUnlockConfig()
        {
            var unlockConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            var unlockAchievementConfig = unlockConfigEntity.GetConfig(UnlockItemType.UnlockAchievements, KitchenTypeID.KitchenNone);
            var unlockQuestConfig = unlockConfigEntity.GetConfig(UnlockItemType.UnlockQuests, KitchenTypeID.KitchenNone);
            var levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();

            var achievementLevelIndex = levelConfigEntity.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockAchievementConfig.LevelID);
            var taskLevelIndex = levelConfigEntity.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockQuestConfig.LevelID);

            if (achievementLevelIndex > taskLevelIndex)
            {
                return unlockQuestConfig;
            }
            else
            {
                return unlockAchievementConfig;
            }
        }

        /// <summary>
        /// Both the normal and the silent close path end here.
        /// </summary>
        public override void OnCloseSilent()
        {
            uiTabsController.HideAll(false);
        }

        public override void UpdateWindow()
        {
            uiTabsController.UpdateTabs();
        }
    }
}
