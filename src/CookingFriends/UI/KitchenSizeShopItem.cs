/*
 * Builds a shop tile for the kitchen-size upgrade. It is a single purchase, with a total count of
 * 1. The new-item check and ClearNotifications both use the Big form's key, whatever form Data
 * names. The tile shows maximum when the active kitchen form is already Big, locked below the
 * required level, and the price otherwise. A successful purchase opens the kitchen editor.
 */
using System;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends.UI
{
    public class KitchenSizeShopItem : BaseShopItem<ShopKitchenForm, ShopEquipmentTab>
    {
        #region constructor

        public override void PostInitialize()
        {
            LocalizationKey = Data.RequiredParams.KitchenFormID.ToString();
            IsNewItem = Game.Profile.Local.Notifications.KitchenForms.Contains(Parent.CurrentKitchen,
                KitchenFormID.Big.ToString());
            IsRecommendedObject.SetActive(false);
            IsNewItemObject.SetActive(IsNewItem);

            if (!IsNewItem)
                if (Parent.IsRecommendItem(this))
                    IsRecommendedObject.SetActive(true);

            var sprite = Game.Configs.ShopConfig.GetSprite(Data.RequiredParams.KitchenFormID);
            SetIconAndTitle(sprite);
            TotalItemElementCount = 1;
            // Both sides of the later comparison get +1, so it is the same as comparing the
            // zero-based index with KitchenLevel. For example, index 2 becomes 3 against
            // KitchenLevel 3 becoming 4, which is locked, and the tile shows level 4.
            var levelIndex = Game.Profile.Stats.GetLevelIndex(Parent.CurrentKitchen) + 1;
            var kitchenForm = Game.Profile.KitchenSpace.GetActiveKitchenForm(Parent.CurrentKitchen);
            // Owning the Big form counts as the single item being bought, so the tile shows 1 of
            // 1.
            if (kitchenForm == KitchenFormID.Big)
            {
                CurrentItemElementCount = 1;
                ShowMaximumItemsText();
            }
            else if (levelIndex < Data.RequiredParams.KitchenLevel + 1)
            {
                ShowLockLevel((int)Data.RequiredParams.KitchenLevel + 1);
            }
            else
            {
                CurrentItemElementCount = 0;
                ShowPriceLabel(Data.Price);
            }
        }

        #endregion

        #region api

        public override string GetTypeName()
        {
            return Data.KitchenFormID.ToString();
        }

        public override void ClearNotifications()
        {
            Game.Profile.Local.Notifications.KitchenForms.ClearValue(KitchenFormID.Big.ToString());
            Game.Profile.Local.Save();
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();
            Parent.UpdateNotifications();
        }

        public override void OnBuyAction()
        {
            // The edit window opens only when the callback reports success.
            Game.Metagame.Restaurant.BuyKitchenForm(Parent.CurrentKitchen, Data, success =>
            {
                if (success)
                {
                    Game.Windows.SetWindow<EditKitchenWindow>();
                }
            });
        }

        public override void Select()
        {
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
