/*
 * Quests tab: shows one pooled QuestItem per quest slot in the profile, rebuilt on every open and
 * update and released on close, plus a placeholder entry about what unlocks more tasks. The tab is
 * locked until UnlockQuests is unlocked. Its badge counts slots whose first active quest is
 * completed. While coop quests are locked, slots whose first active quest is a WinInCoopGame quest
 * are left out, and the placeholder shows the coop unlock level. Otherwise the placeholder appears
 * only while the hotdog kitchen is locked and the config has a kitchen smiles quest for it.
 */
using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class UiQuestsTab : UiBaseTab
    {
        [SerializeField] private GameObject newKitchenQuestFake;
        [SerializeField] private Text newKitchenQuestFakeText;

        [SerializeField] private string unlockKitchenText = "Unlock new kitchen to get more tasks";
        [SerializeField] private string unlockCoopTaskText = "Will unlock on level ";

        private List<IUiItem> quests = new List<IUiItem>();


        public override void UpdateTab()
        {
            ClearOldQuests();
            CreateNewQuests();
        }

        protected override bool IsLockedTab()
        {
            var unlockConfig = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            return !unlockConfig.IsUnlocked(UnlockItemType.UnlockQuests);
        }

        protected override UnlockItemType GetUnlockItemType()
        {
            return UnlockItemType.UnlockQuests;
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);

            UpdateTab();
        }

        public override void UpdateNotifications()
        {
            SetNotifications();
        }

        private void SetNotifications()
        {
            var notifications = 0;
            var quests = Game.Profile.Quests.Slots;
            foreach (var quest in quests)
            {
                // Only a slot's first active quest counts, and a slot with no active quests adds
                // nothing.
                var currentQuest = quest.CurrentActiveQuests.Count > 0 ? quest.CurrentActiveQuests[0] : null;
                if (currentQuest == null) continue;
                if (currentQuest.IsCompleted)
                {
                    notifications++;
                }

            }

            NotificationText.text = notifications.ToString();
            NotificationObject.SetActive(notifications > 0);
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);

            ClearOldQuests();
        }

        private void CreateNewQuests()
        {
            var quests = Game.Profile.Quests.Slots;
            var areCoopQuestsLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockCoopQuests);

            foreach (var quest in quests)
            {
                // Coop filtering checks only the first active quest, so slots with no active
                // quests are always shown.
                if (areCoopQuestsLocked && quest.CurrentActiveQuests.Count > 0)
                {
                    var currentQuest = quest.CurrentActiveQuests[0];
                    var questConfig = Game.Configs.Get<QuestConfigEntity>().FindQuest(currentQuest.QuestID);
                    if (questConfig.QuestTypeID == QuestTypeID.WinInCoopGame)
                    {
                        continue;
                    }
                }

                var item = UiItemsFactory.CreateItem<QuestItem, SlotEntity, UiQuestsTab>(Container, quest, this, "QuestItem");
                this.quests.Add(item);
            }


            var questConfigEntity = Game.Configs.Get<QuestConfigEntity>().GetQuests();
            const KitchenTypeID kitchenType = KitchenTypeID.HotdogKitchen;
            if (areCoopQuestsLocked)
            {
                newKitchenQuestFake.SetActive(true);
                // The placeholder is reparented into Container after the quest items have been
                // created.
                newKitchenQuestFake.transform.SetParent(Container);
                var unlockConfig = Game.Configs.Get<UnlockItemsTypeConfigEntity>().GetConfig(UnlockItemType.UnlockCoopQuests, KitchenTypeID.KitchenNone);
                var levelConfig = Game.Configs.Get<LevelConfigEntity>();
                // The level index is shown plus one: index 6 gives "Will unlock on level 7".
                var levelIndex = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockConfig.LevelID);
                newKitchenQuestFakeText.text = unlockCoopTaskText + (levelIndex + 1);
            }
            else if (!Game.Profile.KitchenSpace.IsKitchenUnlocked(kitchenType))
            {
                foreach (var quest in questConfigEntity)
                {
                    if (quest.QuestTypeID == QuestTypeID.CollectSmilesOnTheKitchen)
                    {
                        // The quest's SubTypeID is read as a kitchen id, so only a smiles quest
                        // whose subtype equals HotdogKitchen's value shows the placeholder.
                        var queestKitchenID = (KitchenTypeID)(int)quest.SubTypeID;
                        if (queestKitchenID == kitchenType)
                        {
                            newKitchenQuestFake.SetActive(true);
                            newKitchenQuestFake.transform.SetParent(Container);
                            newKitchenQuestFakeText.text = unlockKitchenText;
                            break;
                        }
                    }
                }
            }            
        }

        private void ClearOldQuests()
        {
            newKitchenQuestFake.SetActive(false);
            // The placeholder is moved back under the tab itself and hidden, so Container holds
            // only pooled items when they are released.
            newKitchenQuestFake.transform.SetParent(transform);
            foreach (var quest in quests)
            {
                Game.UIPool.ReleaseElement(quest);
            }

            quests.Clear();
        }
    }
}
