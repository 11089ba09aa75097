using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// Shop tab with the equipment of one kitchen: the next kitchen size, the next tier of every
    /// device and complex device on sale, and the devices that only come at start or as level
    /// rewards. The kitchen buttons switch the kitchen shown; the list is rebuilt from config on
    /// each open, switch or update.
    /// </summary>
    public class ShopEquipmentTab : UiBaseTab
    {
        [SerializeField] [UsedImplicitly] public RibbonShopController RibbonShopController;
        [SerializeField] [UsedImplicitly] private ExpandedScrollRect expandedScrollRect;
        [SerializeField] [UsedImplicitly] private List<ShopKitchenButtonController> kitchenButtons = new List<ShopKitchenButtonController>();

        private readonly List<IUiItem> shopItems = new List<IUiItem>();
        private readonly List<System.Action> unsubscribeActions = new List<System.Action>();

        /// <summary>
        /// The type name of the last picked item, kept while the tab stays open so a rebuild
        /// selects it again; Close resets it.
        /// </summary>
        private string lastSelectedTypeName;
        private string recommendedItemTypeName;

        public KitchenTypeID CurrentKitchen { get; private set; }

        public ExpandedScrollRect ExpandedScrollRect
        {
            get { return expandedScrollRect; }
        }

        public override void UpdateNotifications()
        {
            var newItemsCount = Game.Profile.Local.Notifications.GetNewShopEqupmentItems();
            NotificationText.text = newItemsCount.ToString();
            NotificationObject.SetActive(newItemsCount > 0);
            kitchenButtons.ForEach(i => i.RecalculateNotifications());
        }

        public override void UpdateTab()
        {
            OpenInitializeShop();
        }

        protected override bool IsLockedTab()
        {
            var unlockConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            return !unlockConfigEntity.IsUnlocked(UnlockItemType.UnlockEquipment);
        }

        protected override UnlockItemType GetUnlockItemType()
        {
            return UnlockItemType.UnlockEquipment;
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);
            CurrentKitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            kitchenButtons.ForEach(i => i.Initialize());
            OpenInitializeShop();
            // A value of 1 scrolls the list back to its top on every open.
            expandedScrollRect.verticalNormalizedPosition = 1f;

            if (!isSilent)
                ClearNotifications();
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);
            Game.Windows.GetPanel<FooterPanel>().RecalculateShopItems();
            lastSelectedTypeName = null;
            ClearShopItems();
        }

        /// <summary>
        /// Shows another unlocked kitchen's equipment; the active kitchen does not change.
        /// </summary>
        public void SetActiveKitchen(KitchenTypeID kitchenTypeId)
        {
            CurrentKitchen = kitchenTypeId;
            lastSelectedTypeName = null;
            OpenInitializeShop();
        }

        /// <summary>
        /// Listens to the kitchen space field: a kitchen bought or switched to changes the buttons,
        /// and an open tab follows the active kitchen.
        /// </summary>
        public void UpdateKitchens()
        {
            kitchenButtons.ForEach(i => i.Initialize());
            if (!IsOpened)
                return;

            CurrentKitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            OpenInitializeShop();
        }

        public void SelectItem(string itemType)
        {
            foreach (var shopItem in shopItems)
            {
                if (shopItem.GetTypeName() != itemType) continue;

                shopItem.Select();
                break;
            }
        }

        /// <summary>
        /// Exactly one item type is marked recommended; every other item is unmarked.
        /// </summary>
        public void SetRecommendedItem(string itemName)
        {
            foreach (var shopItem in shopItems)
            {
                if (shopItem.GetTypeName() == itemName)
                    shopItem.SetWasRecommended();
                else
                    shopItem.SetWasUnRecommended();
            }
        }

        public bool IsRecommendItem(IUiItem uiItem)
        {
            return uiItem.GetTypeName() == recommendedItemTypeName;
        }

        public void OnItemSelected(IUiItem seletedItem)
        {
            lastSelectedTypeName = seletedItem.GetTypeName();
        }

        private void OpenInitializeShop()
        {
            kitchenButtons.ForEach(i => i.ShowActiveKitchen(CurrentKitchen));
            ClearShopItems();
            ReinitShopItems();
        }

        /// <summary>
        /// The first item is selected, unless the last pick is still in the list.
        /// </summary>
        private void ReinitShopItems()
        {
            // Runs before items are created so IsRecommendItem already answers while each item
            // initialises.
            CalculateRecommendItems();

            var shopContent = Game.Configs.Get<ShopContentConfigEntity>();
            var initialConfig = Game.Configs.Get<InitialConfigEntity>();

            // The size on offer is the next one; at the biggest size the current one shows as
            // maximum.
            var kitchenForm = Game.Profile.KitchenSpace.GetKitchen(CurrentKitchen).Form;
            var sizeConfig = shopContent.GetSizeItemConfig(kitchenForm + 1) ?? shopContent.GetSizeItemConfig(kitchenForm);
            if (sizeConfig != null)
                AddItem(UiItemsFactory.CreateItem<KitchenSizeShopItem, ShopKitchenForm, ShopEquipmentTab>(Container, sizeConfig, this, "KitchenSizeShopItem"));

            var rewardDevices = shopContent.GetAllRewardDevices(CurrentKitchen);
            for (var deviceType = DeviceTypeID.EmptyTable; deviceType < DeviceTypeID.DeviceCount; deviceType++)
            {
                var deviceConfig = shopContent.GetDeviceItemConfig(CurrentKitchen, deviceType);
                if (deviceConfig != null)
                    AddItem(UiItemsFactory.CreateItem<DeviceShopItem, ShopDevice, ShopEquipmentTab>(Container, deviceConfig, this, "DeviceShopItem"));
                else if (rewardDevices.Contains(deviceType))
                    AddItem(UiItemsFactory.CreateItem<RewardShopItem, DeviceTypeID, ShopEquipmentTab>(Container, deviceType, this, "RewardShopItem"));
                else if (initialConfig.GetInitialDevicesCount(CurrentKitchen, deviceType) > 0)
                    AddItem(UiItemsFactory.CreateItem<InitialShopItem, DeviceTypeID, ShopEquipmentTab>(Container, deviceType, this, "InitialShopItem"));
            }

            for (var complexType = ComplexDeviceTypeID.ComplexEmptyTable; complexType < ComplexDeviceTypeID.ComplexDeviceCount; complexType++)
            {
                var complexConfig = shopContent.GetComplexDeviceConfig(CurrentKitchen, complexType);
                if (complexConfig != null)
                    AddItem(UiItemsFactory.CreateItem<ComplexDeviceShopItem, ShopComplexDevice, ShopEquipmentTab>(Container, complexConfig, this, "ComplexDeviceShopItem"));
            }

            var selectedItem = shopItems.Find(i => i.GetTypeName() == lastSelectedTypeName);
            if (selectedItem == null && shopItems.Count > 0)
                selectedItem = shopItems[0];
            if (selectedItem != null)
                selectedItem.Select();
        }

        private void AddItem<TData>(BaseShopItem<TData, ShopEquipmentTab> shopItem)
        {
            shopItems.Add(shopItem);
            // Unsubscribed in ClearShopItems before the item returns to the pool, so pooled items
            // never call back into this tab.
            shopItem.OnItemSelected += OnItemSelected;
            unsubscribeActions.Add(() => shopItem.OnItemSelected -= OnItemSelected);
        }

        private void ClearNotifications()
        {
            foreach (var shopItem in shopItems)
            {
                shopItem.ClearNotifications();
            }
        }

        /// <summary>
        /// Chooses the available device, complex device or size with the lowest RecommendedOrder;
        /// an order of 0 is never recommended. With none the name is empty.
        /// </summary>
        private void CalculateRecommendItems()
        {
            var shopContent = Game.Configs.Get<ShopContentConfigEntity>();
            var recommendedItems = new List<RecommendedItem>();

            foreach (var device in shopContent.GetAvailableLevelDevices(CurrentKitchen))
            {
                if (device.AdditionalParams.RecommendedOrder != 0)
                    recommendedItems.Add(new RecommendedItem(device.AdditionalParams.RecommendedOrder, device.DeviceTypeID.ToString()));
            }

            foreach (var complex in shopContent.GetAvailableLevelComplexDevices(CurrentKitchen))
            {
                if (complex.AdditionalParams.RecommendedOrder != 0)
                    recommendedItems.Add(new RecommendedItem(complex.AdditionalParams.RecommendedOrder, complex.ComplexDeviceID.ToString()));
            }

            foreach (var kitchenForm in shopContent.GetAvailableLevelKitchenForms(CurrentKitchen))
            {
                if (kitchenForm.AdditionalParams.RecommendedOrder != 0)
                    recommendedItems.Add(new RecommendedItem(kitchenForm.AdditionalParams.RecommendedOrder, kitchenForm.KitchenFormID.ToString()));
            }

            recommendedItems.Sort();

            recommendedItemTypeName = recommendedItems.Count > 0 ? recommendedItems[0].ItemType : string.Empty;
        }

        private void ClearShopItems()
        {
            unsubscribeActions.ForEach(i => i());
            unsubscribeActions.Clear();

            foreach (var item in shopItems)
            {
                Game.UIPool.ReleaseElement(item);
            }

            shopItems.Clear();
        }
    }
}
