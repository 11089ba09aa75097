/*
 * Shows a tile for a device type the kitchen starts with, with no buying and no notifications. It
 * expects the initial count to already equal the maximum, so the tile shows the maximum text; any
 * other result only logs an error and sets no display state.
 */
using BelvaTro;
using UnityEngine;

namespace CookingFriends.UI
{
    public class InitialShopItem : BaseShopItem<DeviceTypeID, ShopEquipmentTab>
    {
        #region constructor

        public override void PostInitialize()
        {
            LocalizationKey = Data.ToString();
            InitializeScroll(Parent.ExpandedScrollRect);
            var sprite = Game.Configs.ShopConfig.GetSprite(Data);
            SetIconAndTitle(sprite);

            var initialDeviceCount = Game.Configs.Get<InitialConfigEntity>()
                .GetInitialDevicesCount(Parent.CurrentKitchen, Data);

            var totalDeviceCount = Game.Configs.Get<ShopContentConfigEntity>()
                .GetTotalDeviceCount(Parent.CurrentKitchen, Data);

            CurrentItemElementCount = initialDeviceCount;
            // The total is the shop count plus the initial count, so the two are equal only when
            // the shop offers zero of this device. For example, 2 initial and 0 shop gives 2 of 2.
            TotalItemElementCount = totalDeviceCount + CurrentItemElementCount;

            if (CurrentItemElementCount == TotalItemElementCount)
                ShowMaximumItemsText();
            else
                Debug.LogError("Maybe it's bug. Need check! DeviceId: " + Data);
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
