using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using TelteVio;

namespace CookingFriends.UI
{
    /// <summary>
    /// Locked until UnlockAchievements is unlocked. One row per achievement, rebuilt on every open
    /// and update and released on close.
    /// </summary>
    public class UiArchievementsTab : UiBaseTab
    {
        private readonly List<IUiItem> achievements = new List<IUiItem>();

        public override void UpdateTab()
        {
            ClearOldAchievements();
            CreateNewAchievements();
        }

        protected override bool IsLockedTab()
        {
            var unlockConfig = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            return !unlockConfig.IsUnlocked(UnlockItemType.UnlockAchievements);
        }

        protected override UnlockItemType GetUnlockItemType()
        {
            return UnlockItemType.UnlockAchievements;
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);

            UpdateTab();
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);

            ClearOldAchievements();
        }

        /// <summary>
        /// The badge counts achievements with a completed rank whose reward is not taken; ranks of
        /// one achievement count once, as in QuestsWindow.
        /// </summary>
        public override void UpdateNotifications()
        {
            var notifications = Game.Profile.Achievements.Progress
                .Where(i => i.IsCompleted && !i.IsRewardReceived)
                .Select(i => (int) i.AchievementTypeID / 10000)
                .Distinct()
                .Count();

            NotificationText.text = notifications.ToString();
            NotificationObject.SetActive(notifications > 0);
        }

        /// <summary>
        /// AchievementTypeID packs type and rank as type*10000 + rank. Each type shows its lowest
        /// rank whose reward is not yet taken, or its last rank once every reward is taken.
        /// </summary>
        private void CreateNewAchievements()
        {
            var rows = Game.Profile.Achievements.Progress
                .GroupBy(i => (int) i.AchievementTypeID / 10000)
                .Select(ranks =>
                {
                    var ordered = ranks.OrderBy(i => i.AchievementTypeID).ToList();
                    return ordered.FirstOrDefault(i => !(i.IsCompleted && i.IsRewardReceived)) ?? ordered.Last();
                });

            foreach (var row in rows)
            {
                var item = UiItemsFactory.CreateItem<AchievementItem, AchievementProgress, UiArchievementsTab>(Container, row, this, "AchievementItem");
                achievements.Add(item);
            }
        }

        private void ClearOldAchievements()
        {
            foreach (var achievement in achievements)
            {
                Game.UIPool.ReleaseElement(achievement);
            }

            achievements.Clear();
        }
    }
}
