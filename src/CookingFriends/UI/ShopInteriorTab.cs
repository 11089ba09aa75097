/*
 * Runs the interior tab of the shop. It shows a purchased-out-of-total counter with a progress
 * bar. Each time the tab opens or refreshes, it rebuilds the interior items from the shop config.
 * A rebuild first clears the old items, then creates one pooled item per configured interior type,
 * orders them by the ShopInterior sort-order config and selects one. The tab remembers the last
 * selected interior type through each item's OnItemSelected event, so a refresh while open
 * restores that selection, and closing forgets it. A recommended type name, picked from the
 * default restaurant's available interiors, lets items ask whether they are the recommended one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ShopInteriorTab : UiBaseTab
    
    {
        [SerializeField] [UsedImplicitly] public RibbonShopController RibbonShopController;
        [SerializeField] [UsedImplicitly] private ExpandedScrollRect expandedScrollRect;
        [SerializeField] [UsedImplicitly] private Text interiorItemsCount;
        [SerializeField]
        private ScaleProgress scaleProgress;

        /// <summary>
        /// Items currently built in Container, each subscribed to OnItemSelected. ClearShopItems
        /// must run before a rebuild so they are unsubscribed and returned to the pool.
        /// </summary>
        private readonly List<InteriorShopItem> shopItems = new List<InteriorShopItem>();

        /// <summary>
        /// Type of the item last reported through OnItemSelected; null means there is no selection
        /// to restore. It survives UpdateTab rebuilds and is reset only in Close.
        /// </summary>
        private InteriorTypeID? lastSelectedTypeId;
        /// <summary>
        /// Type name of the top recommended interior, or empty when no interior has a nonzero
        /// RecommendedOrder. CalculateRecommendItems sets it on every rebuild.
        /// </summary>
        private string recommendedItemTypeName;


        public KitchenTypeID CurrentKitchen { get; private set; }

        public override void UpdateNotifications()
        {
            var newItemsCount = Game.Profile.Local.Notifications.GetNewShopInteriorItems();
            NotificationText.text = newItemsCount.ToString();
            NotificationObject.SetActive(newItemsCount > 0);
        }

        /// <summary>
        /// Refreshes the counter and rebuilds the items for the kitchen stored at the last Open. It
        /// keeps lastSelectedTypeId, so the same interior is selected again.
        /// </summary>
        public override void UpdateTab()
        {
            CalculateItemsCount();
            OpenInitializeShop(CurrentKitchen);
        }

        protected override bool IsLockedTab()
        {
            var unlockConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            return !unlockConfigEntity.IsUnlocked(UnlockItemType.UnlockInterior);
        }

        protected override UnlockItemType GetUnlockItemType()
        {
            return UnlockItemType.UnlockInterior;
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);
            CalculateItemsCount();
            // The active kitchen is captured here, before building, and later UpdateTab calls
            // reuse it until the next Open.
            CurrentKitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            OpenInitializeShop(CurrentKitchen, true);
            // A vertical normalized position of 1 is the top edge, so the list opens scrolled to
            // the top.
            expandedScrollRect.verticalNormalizedPosition = 1f;

            // A silent open leaves the per-item new-item marks in place.
            if (!isSilent)
                ClearNotifications();
        }

        private void CalculateItemsCount()
        {
            var shopConfigurationEntity = Game.Configs.Get<ShopContentConfigEntity>();
            var totalInteriorCount = shopConfigurationEntity.GetTotalInteriorsCount();
            var purchasedInteriors = Game.Profile.Stats.GetPurchasedInteriorsCount();
            interiorItemsCount.text = purchasedInteriors + "/" + totalInteriorCount;
            // Fraction for the progress bar: 6 purchased of 24 gives 0.25. The float cast keeps
            // this from being integer division, which would give 0.
            scaleProgress.Value = (float)purchasedInteriors / totalInteriorCount;
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();
            // Because the selection is forgotten here, the next Open falls back to whichever item
            // SortElements selects first.
            lastSelectedTypeId = null;
            ClearShopItems();
        }

        public void SelectItem(string itemType)
        {
            // Selects only the first item whose type name matches; if none match, nothing changes.
            foreach (var shopItem in shopItems)
            {
                if (shopItem.GetTypeName() != itemType) continue;

                shopItem.Select();
                break;
            }
        }

        public void SetRecommendedItem(string itemName)
        {
            // Every item is visited, so the items matching itemName are marked recommended and all
            // others have the mark cleared.
            foreach (var shopItem in shopItems)
            {
                if (shopItem.GetTypeName() == itemName)
                    shopItem.SetWasRecommended();
                else
                    shopItem.SetWasUnRecommended();
            }
        }
        
        /// <summary>
        /// Builds one item per interior type that has a config, then sorts them. SortElements
        /// selects the first sorted item, and the remembered item, if found, is selected after that
        /// so it takes over.
        /// </summary>
        public void ReinitShopItems(KitchenTypeID kitchenTypeId, bool selectFirstItem)
        {
            CalculateRecommendItems();

            var configuration = Game.Configs.Get<ShopContentConfigEntity>();
            InteriorShopItem itemFromProfile = null;

            // Walks every enum value from LavaLamp up to, but not including, InteriorCount; values with no
            // config entry are skipped.
            for (var kitchenType = InteriorTypeID.LavaLamp; kitchenType < InteriorTypeID.InteriorCount; kitchenType++)
            {
                var interiorConfig = configuration.GetInteriorConfig(kitchenType);
                if (interiorConfig == null)
                    continue;

                var shopItem = UiItemsFactory.CreateItem<InteriorShopItem, ShopInterior, ShopInteriorTab>(Container, interiorConfig, this, "InteriorShopItem");

                // Keep the item that matches the previous selection. It is selected only after
                // sorting, so the sort's own selection does not override it.
                if (lastSelectedTypeId != null)
                {
                    var itemType = lastSelectedTypeId;
                    if (itemType == shopItem.Data.InteriorTypeID)
                        itemFromProfile = shopItem;
                }

                shopItems.Add(shopItem);
                shopItem.OnItemSelected += OnItemSelected;
            }

            SortElements();

            if (itemFromProfile != null)
                itemFromProfile.Select();
        }
        
        private void ClearNotifications()
        {
            foreach (var shopItem in shopItems)
            {
                shopItem.ClearNotifications();
            }
        }

        /// <summary>
        /// Keeps only default-restaurant interiors with a nonzero RecommendedOrder. It sorts them
        /// with RecommendedItem's own ordering and caches the first one's type name, or an empty
        /// string when the list is empty.
        /// </summary>
        private void CalculateRecommendItems()
        {
            var ShopContentConfigEntity= Game.Configs.Get<ShopContentConfigEntity>();
            var availableInteriors = ShopContentConfigEntity.GetAvailableLevelInteriors(RestaurantTypeID.DefaultRestaurant);

            var recommendedItems = new List<RecommendedItem>(availableInteriors.Count);
            foreach (var availableInterior in availableInteriors)
            {
                if (availableInterior.AdditionalParams.RecommendedOrder == 0)
                {
                    continue;
                }

                var item = new RecommendedItem(availableInterior.AdditionalParams.RecommendedOrder, availableInterior.InteriorTypeID.ToString());
                recommendedItems.Add(item);
            }

            recommendedItems.Sort();

            recommendedItemTypeName = recommendedItems.Count > 0 ? recommendedItems[0].ItemType : string.Empty;
        }

        /// <summary>
        /// Compares with the cached recommendedItemTypeName, so the answer reflects the last
        /// rebuild.
        /// </summary>
        public bool IsRecommendItem(IUiItem uiItem)
        {
            return uiItem.GetTypeName() == recommendedItemTypeName;
        }

        /// <summary>
        /// Reorders items in the hierarchy to follow the ShopInterior sort-order entry and selects
        /// the first item found in that order. For example, config order B, A with items A, B, C
        /// puts B at sibling index 0 and selects it, puts A at index 1, and leaves C where it was.
        /// Without the config entry it logs an error and changes neither order nor selection.
        /// </summary>
        private void SortElements()
        {
            var isSelected = false;

            var orderConfig = Game.Configs.UiSortOrderConfig.Orders.ToList().Find(
                order => order.OrderType == UiSortOrderType.ShopInterior);

            if (orderConfig == null)
            {
                Debug.LogError("Don't find order config!");
                return;
            }

            // Sorts the config's own list in place before walking it.
            orderConfig.SortedElements.Sort();

            var orderElementIndex = 0;
            foreach (var sortElement in orderConfig.SortedElements)
            {
                foreach (var item in this.shopItems)
                {
                    if (sortElement.ElementName != item.GetTypeName()) 
                        continue;

                    if (!isSelected)
                    {
                        item.Select();
                        isSelected = true;
                    }

                    item.GameObject.transform.SetSiblingIndex(orderElementIndex);
                    orderElementIndex++;
                }
            }
        }

        void OpenInitializeShop(KitchenTypeID kitchenTypeId, bool selectFirstItem = false)
        {
            ClearShopItems();
            ReinitShopItems(kitchenTypeId, selectFirstItem);
        }

        /// <summary>
        /// Unsubscribing before release keeps pooled items, once reused, from calling back into
        /// this tab. Clearing the list afterwards prevents releasing the same items twice.
        /// </summary>
        public void ClearShopItems()
        {
            foreach (var item in shopItems)
            {
                item.OnItemSelected -= OnItemSelected;
                Game.UIPool.ReleaseElement(item);
            }

            shopItems.Clear();
        }

        /// <summary>
        /// Items are expected to be InteriorShopItem. Any other type is logged and ignored, and the
        /// previous selection is kept.
        /// </summary>
        public void OnItemSelected(IUiItem seletedItem)
        {
            var itemInterior = seletedItem as InteriorShopItem;
            if (itemInterior == null)
            {
                Debug.LogError("Check this. It's bug.");
                return;
            }

            lastSelectedTypeId = itemInterior.Data.InteriorTypeID;
        }
    }
}
