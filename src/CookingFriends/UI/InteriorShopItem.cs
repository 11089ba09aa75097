/*
 * Builds a shop tile for one interior item in the interior tab. Counts and the level check come
 * from the interior's own required kitchen rather than the tab's kitchen. A maxed interior and a
 * buyable one also fill reward images with the improvements the interior grants. Select clears the
 * new flag and passes the tile to the ribbon. OnBuyAction buys for the stored unlock kitchen.
 * GetImprovenetDescription formats improvement text from the default customer's values plus the
 * profile's accumulated bonuses.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace CookingFriends.UI
{
    public class InteriorShopItem : BaseShopItem<ShopInterior, ShopInteriorTab>
    {
        #region serialize fields

        [SerializeField] private List<Image> images;

        #endregion

        #region private fields

        private KitchenTypeID interiorUnlockKitchenId;

        #endregion

        #region constructor

        public override void PostInitialize()
        {
            // Every reward image starts hidden; ShowImprovementRewards turns on only as many as it
            // fills.
            foreach (var image in images) image.gameObject.SetActive(false);

            LocalizationKey = Data.InteriorTypeID.ToString();
            IsNewItem = Game.Profile.Local.Notifications.Interiors.Contains(Parent.CurrentKitchen, LocalizationKey);
            IsRecommendedObject.SetActive(false);
            IsNewItemObject.SetActive(IsNewItem);

            if (!IsNewItem)
                if (Parent.IsRecommendItem(this))
                    IsRecommendedObject.SetActive(true);

            var sprite = Game.Configs.ShopConfig.GetSprite(Data.InteriorTypeID);
            SetIconAndTitle(sprite);
            var shopConfig = Game.Configs.Get<ShopContentConfigEntity>();
            // Kept so OnBuyAction buys in the kitchen the interior belongs to, not the kitchen
            // currently shown in the tab.
            interiorUnlockKitchenId = Data.RequiredParams.KitchenTypeID;
            var levelIndex = Game.Profile.Stats.GetLevelIndex(Data.RequiredParams.KitchenTypeID);


            // Purchased and total counts are looked up by interior type alone, with no kitchen
            // argument.
            var purchased = Game.Profile.Stats.GetPurchasedInteriorsCount(Data.InteriorTypeID);
            var totalCount = shopConfig.GetTotalInteriorsCount(Data.InteriorTypeID);

            CurrentItemElementCount = purchased;
            TotalItemElementCount = totalCount;



            var kitchentLevel = (int)Data.RequiredParams.KitchenLevel;

            if (CurrentItemElementCount == TotalItemElementCount)
            {
                ShowImprovementRewards();
                ShowMaximumItemsText();
            }
            else
            {
                // The level index is zero-based, so the shown unlock level is the required level +
                // 1. A locked tile shows no reward images.
                if (levelIndex < kitchentLevel)
                {
                    if (CurrentItemElementCount == 0)
                        ShowLockLevel(kitchentLevel + 1);
                    else
                        ShowNextLockLevel(kitchentLevel + 1);
                }
                else
                {
                    ShowPriceLabel(Data.Price);
                    ShowImprovementRewards();
                }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Fills images in order with one sprite per reward whose improvement config exists,
        /// skipping missing configs without using a slot. The images list must have at least as
        /// many entries as the configs found.
        /// </summary>
        private void ShowImprovementRewards()
        {
            var index = 0;
            foreach (var improvementsReward in Data.Reward.Improvements)
            {
                var config = Game.Configs.Get<ImprovementsConfigEntity>()
                    .FindImprovement(improvementsReward.ImprovementID);

                if (config == null) continue;
                var image = images[index];
                image.gameObject.SetActive(true);
                image.sprite = Game.Configs.ShopConfig.GetSprite(config.ImprovementTypeID);
                image.SetNativeSize();
                index++;
            }
        }

        #endregion

        #region api

        public override void OnBuyAction()
        {
            Game.Metagame.Restaurant.BuyInterior(interiorUnlockKitchenId, Data);
        }

        public override string GetTypeName()
        {
            return Data.InteriorTypeID.ToString();
        }

        public override void ClearNotifications()
        {
            Game.Profile.Local.Notifications.Interiors.ClearValue(LocalizationKey);
            Game.Profile.Local.Save();
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();
            Parent.UpdateNotifications();
        }

        public string GetImprovenetDescription(ImprovementTypeID type, int value, bool max)
        {
            // With max, the text shows the current total only. Without it, the text shows the
            // change that value would make: for example, queue time 30 with 10 in bonuses and
            // value 5 gives "queue time: 40 -> 45 sec".
            if (max)
                switch (type)
                {
                    case ImprovementTypeID.CustomerQueueWaitingTime:
                        var defValue =
                            Game.Configs.Get<CustomerConfigEntity>().FindCustomer(CustomerTypeID.DefaultCustomer)
                                .QueueTime;
                        var improvAll = Game.Profile.GetImprovementValue(type);

                        return $"queue time {defValue + improvAll} sec";
                    case ImprovementTypeID.CustomerTips:
                        var defValue1 = Game.Configs.Get<CustomerConfigEntity>()
                            .FindCustomer(CustomerTypeID.DefaultCustomer).Tip;
                        var improvAll1 = Game.Profile.GetImprovementValue(type);
                        return $"tips {defValue1 + improvAll1}%";
                    case ImprovementTypeID.TipsTime:
                        var improvAll2 = Game.Profile.GetImprovementValue(type);
                        return $"tip's time +{improvAll2} sec";
                    case ImprovementTypeID.CustomerWaitingTime:
                        var improvAll3 = Game.Profile.GetImprovementValue(type);
                        return $"order time +{improvAll3} sec";
                }
            else
                switch (type)
                {
                    case ImprovementTypeID.CustomerQueueWaitingTime:
                        var defValue =
                            Game.Configs.Get<CustomerConfigEntity>().FindCustomer(CustomerTypeID.DefaultCustomer)
                                .QueueTime;
                        var improvAll = Game.Profile.GetImprovementValue(type);
                        return $"queue time: {defValue + improvAll} -> {defValue + improvAll + value} sec";
                    case ImprovementTypeID.CustomerTips:
                        var defValue1 = Game.Configs.Get<CustomerConfigEntity>()
                            .FindCustomer(CustomerTypeID.DefaultCustomer).Tip;
                        var improvAll1 = Game.Profile.GetImprovementValue(type);
                        // The non-breaking space keeps the first percentage and the arrow together
                        // when the text wraps.
                        return $"more tips: {defValue1 + improvAll1}%\u00A0-> {defValue1 + improvAll1 + value}%";
                    case ImprovementTypeID.TipsTime:
                        return $"tip's time: +{value} sec";
                    case ImprovementTypeID.CustomerWaitingTime:
                        return $"order time: +{value} sec";
                }

            // Reached for any improvement type not handled in the switches above.
            return null;
        }

        public override void Select()
        {
            base.Select();

            // Same new-badge handling as the other shop items: the recommended badge is shown only
            // once the new flag is cleared.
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
