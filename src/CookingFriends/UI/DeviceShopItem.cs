/*
 * Builds a shop tile for one device in the equipment tab. PostInitialize reads the new-item
 * notification, profile stats and the shop and initial configs. From these it works out how many
 * of the device the player owns versus the most they can get, and picks one display state:
 * maximum, locked, locked-next or price. Select clears the new flag and hands the tile to the
 * parent's ribbon controller, whose buy button later runs OnBuyAction. A purchase goes through the
 * restaurant metagame and opens the kitchen editor when a non-null preview comes back.
 */
using System;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends.UI
{
    public class DeviceShopItem : BaseShopItem<ShopDevice, ShopEquipmentTab>
    {
        #region constructor

        public override void PostInitialize()
        {
            LocalizationKey = Data.DeviceTypeID.ToString();
            InitializeScroll(Parent.ExpandedScrollRect);
            // LocalizationKey is assigned first because this notification lookup and
            // ClearNotifications both use it as the key.
            IsNewItem = Game.Profile.Local.Notifications.Devices.Contains(Parent.CurrentKitchen, LocalizationKey);
            IsRecommendedObject.SetActive(false);
            IsNewItemObject.SetActive(IsNewItem);

            // A new item shows only the new badge, so the recommended badge is turned on here only
            // for items that are not new; Select adds it once the new flag is cleared.
            if (!IsNewItem)
                if (Parent.IsRecommendItem(this))
                    IsRecommendedObject.SetActive(true);

            var sprite = Game.Configs.ShopConfig.GetSprite(Data.DeviceTypeID);
            SetIconAndTitle(sprite);

            var shopConfig = Game.Configs.Get<ShopContentConfigEntity>();

            var levelIndex = Game.Profile.Stats.GetLevelIndex(Parent.CurrentKitchen);
            var purchasedDeviceCount = Game.Profile.Stats.GetPurchasedDeviceCount(Parent.CurrentKitchen, Data.DeviceTypeID);


            var initialDeviceCount = Game.Configs.Get<InitialConfigEntity>()
                .GetInitialDevicesCount(Parent.CurrentKitchen, Data.DeviceTypeID);
            var totalDeviceCount =
                shopConfig.GetTotalDeviceCount(Parent.CurrentKitchen, Data.DeviceTypeID); // max 
            shopConfig.GetNextRewarDeviceLevel(Parent.CurrentKitchen, Data.DeviceTypeID, levelIndex,
                out var rewardDeviceCount); // rewardDeviceCount - current count
            // A -1 from the lookup is treated as no reward devices, so it adds nothing to the
            // current count below.
            if (rewardDeviceCount == -1) rewardDeviceCount = 0;

            var totalRewardsCount =
                shopConfig.GetTotalRewardsCount(Parent.CurrentKitchen, Data.DeviceTypeID); // max reward count
            // Only the returned level is used from this call, because CurrentItemElementCount is
            // reassigned a few lines down.
            var targetDeviceLevel =
                shopConfig.GetNextRewarDeviceLevel(Parent.CurrentKitchen, Data.DeviceTypeID, levelIndex,
                    out CurrentItemElementCount);


            // Both counts add up every source. For example, 2 purchased + 1 initial + 1 reward = 4
            // against 3 shop + 1 initial + 2 reward = 6, so the tile is not at maximum.
            CurrentItemElementCount = purchasedDeviceCount + initialDeviceCount + rewardDeviceCount;
            TotalItemElementCount = totalDeviceCount + initialDeviceCount + totalRewardsCount;
            var levelLock = (int)Data.RequiredParams.KitchenLevel;


            // Uses the next reward level when it is positive and earlier than the kitchen
            // requirement, otherwise the requirement. For example, reward 3 with requirement 5
            // gives 3, and reward 0 gives 5.
            var lockLevel = targetDeviceLevel < levelLock && targetDeviceLevel > 0
                ? targetDeviceLevel
                : levelLock;

            if (CurrentItemElementCount == TotalItemElementCount)
            {
                ShowMaximumItemsText();
                return;
            }

            // The level index is zero-based, so the shown unlock level is lockLevel + 1. A device
            // with nothing owned gets the first-lock view, otherwise the next-lock view.
            if (levelIndex < lockLevel)
            {
                if (CurrentItemElementCount == 0)
                    ShowLockLevel(lockLevel + 1);
                else
                    ShowNextLockLevel(lockLevel + 1);
            }
            else
                ShowPriceLabel(Data.Price);
        }

        #endregion

        #region api

        public override string GetTypeName()
        {
            return Data.DeviceTypeID.ToString();
        }

        public override void ClearNotifications()
        {
            Game.Profile.Local.Notifications.Devices.ClearValue(LocalizationKey);
            Game.Profile.Local.Save();
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();

            Parent.UpdateNotifications();
        }

        public override void OnBuyAction()
        {
            // The callback opens the edit window only when a device preview was produced, so the
            // player can place the new device.
            Game.Metagame.Restaurant.BuyDevice(Parent.CurrentKitchen, Data, devicePreview =>
            {
                if (devicePreview != null)
                    Game.Windows.SetWindow<EditKitchenWindow>();
            });
        }

        public override void Select()
        {
            // Base selection runs before the new-item badge is cleared and before the ribbon reads
            // this tile's state.
            base.Select();

            if (IsNewItem)
            {
                if (Parent.IsRecommendItem(this)) IsRecommendedObject.SetActive(true);

                IsNewItem = false;
                IsNewItemObject.SetActive(false);
                ClearNotifications();
            }

            Parent.RibbonShopController.SetItem(this);
        }

        #endregion
    }
}
