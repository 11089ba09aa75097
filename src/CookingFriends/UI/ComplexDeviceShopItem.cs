/*
 * Shop card for a complex kitchen device. PostInitialize reads the current kitchen's level, the
 * purchased and total counts and the required level, then chooses the display state. Select clears
 * the card's new-item notification once and hands the card to the parent's ribbon controller.
 * OnBuyAction asks the restaurant to buy the device and opens the kitchen editor when a preview
 * comes back.
 */
using System;
using System.Linq;
using CookingFriends.UI;
using ZalvoNix;
using BelvaTro;
using UnityEngine;

namespace CookingFriends.UI
{
    public class ComplexDeviceShopItem : BaseShopItem<ShopComplexDevice, ShopEquipmentTab>
    {
        public override void PostInitialize()
        {
            LocalizationKey = Data.ComplexDeviceID.ToString();
            InitializeScroll(Parent.ExpandedScrollRect);
            IsNewItem = Game.Profile.Local.Notifications.ComplexDevices.Contains(Parent.CurrentKitchen, LocalizationKey);
            IsRecommendedObject.SetActive(false);
            IsNewItemObject.SetActive(IsNewItem);
            // The recommended badge only shows on cards that are not marked new.
            if (!IsNewItem && Parent.IsRecommendItem(this))
            {
                IsRecommendedObject.SetActive(true);
            }
            var icon = Game.Configs.ShopConfig.GetSprite(Data.ComplexDeviceID);
            SetIconAndTitle(icon);
            var shopContentConfigEntity = Game.Configs.Get<ShopContentConfigEntity>();
            var kitchenLevel = Game.Profile.Stats.GetLevelIndex(Parent.CurrentKitchen);
            var purchasedCount = Game.Profile.Stats.GetPurchasedComplexDeviceCount(Parent.CurrentKitchen, Data.ComplexDeviceID);
            var totalCount = shopContentConfigEntity.GetTotalComplexDeviceCount(Parent.CurrentKitchen, Data.ComplexDeviceID);
            CurrentItemElementCount = purchasedCount;
            TotalItemElementCount = totalCount;
            var unlockLevel = (int)Data.RequiredParams.KitchenLevel;
            // State choice: all bought wins first, even when both counts are 0. Otherwise a
            // kitchen below the required level locks, as Lock if none are bought and LockNext if
            // some are, showing the required level plus one. Otherwise the state is Buy. For
            // example, 2 of 3 bought, kitchen level 3 and required 4 gives LockNext with "Next on
            // level 5".
            if (CurrentItemElementCount == TotalItemElementCount)
            {
                ShowMaximumItemsText();
            }
            else if (kitchenLevel < unlockLevel)
            {
                if (CurrentItemElementCount == 0)
                    ShowLockLevel(unlockLevel + 1);
                else
                    ShowNextLockLevel(unlockLevel + 1);
            }
            else
            {
                ShowPriceLabel(Data.Price);
            }
        }

        public override string GetTypeName()
        {
            return Data.ComplexDeviceID.ToString();
        }

        /// <summary>
        /// Clears the new flag for this device and saves local data, then makes the footer panel
        /// and the parent tab recount their notifications.
        /// </summary>
        public override void ClearNotifications()
        {
            Game.Profile.Local.Notifications.ComplexDevices.ClearValue(LocalizationKey);
            Game.Profile.Local.Save();
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();
            Parent.UpdateNotifications();
        }

        public override void OnBuyAction()
        {
            Game.Metagame.Restaurant.BuyComplexDevice(Parent.CurrentKitchen, Data, devicePreview => {
                if (devicePreview != null)
                    Game.Windows.SetWindow<EditKitchenWindow>();
            });
        }

        public override void Select()
        {
            base.Select();
            // Runs only for the first selection of a new card, and shows the recommended badge
            // that PostInitialize held back.
            if (IsNewItem)
            {
                if (Parent.IsRecommendItem(this))
                {
                    IsRecommendedObject.SetActive(true);
                }
                
                IsNewItem = false;
                IsNewItemObject.SetActive(false);
                ClearNotifications();
            }
            Parent.RibbonShopController.SetItem<ShopComplexDevice, ShopEquipmentTab>(this);
        }
    }
}
