/*
 * Shows a tile for a device obtained only as a level reward, with no buying or notifications. It
 * compares rewards granted so far with the total rewards and shows the maximum text or a lock at
 * the next reward level.
 */
using BelvaTro;
using UnityEngine;

namespace CookingFriends.UI
{
    public class RewardShopItem : BaseShopItem<DeviceTypeID, ShopEquipmentTab>
    {
        #region constructor

        public override void PostInitialize()
        {
            LocalizationKey = Data.ToString();
            InitializeScroll(Parent.ExpandedScrollRect);

            var levelIndex = Game.Profile.Stats.GetLevelIndex(Parent.CurrentKitchen);

            var shopConfig = Game.Configs.Get<ShopContentConfigEntity>();
            var targetDeviceLevel =
                shopConfig.GetNextRewarDeviceLevel(Parent.CurrentKitchen, Data, levelIndex, out CurrentItemElementCount);

            // The returned level is zero-based, so 1 is added for display. For example, a next
            // reward at index 4 shows as level 5.
            var lockLevel = targetDeviceLevel + 1;

            TotalItemElementCount =
                shopConfig.GetTotalRewardsCount(Parent.CurrentKitchen, Data); // max reward count

            var sprite = Game.Configs.ShopConfig.GetSprite(Data);
            SetIconAndTitle(sprite);

            if (CurrentItemElementCount == TotalItemElementCount)
                ShowMaximumItemsText();
            else if (CurrentItemElementCount == 0)
                ShowLockLevel(lockLevel);
            else
                ShowNextLockLevel(lockLevel);
        }

        #endregion

        #region api

        public override string GetTypeName()
        {
            return Data.ToString();
        }

        public override void ClearNotifications()
        {
        }

        public override void Select()
        {
            base.Select();
            Parent.RibbonShopController.SetItem(this);
        }

        #endregion
    }
}
