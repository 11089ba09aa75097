/*
 * Drives the start-game panel that points the player to something to buy: either a device the
 * level recommends, or a banner showing two shop items. Initialize must run before either TryShow
 * method, because it clears the tab choice, hides both sub-panels and resubscribes to the
 * game-start event. TryShowRecommendPanel picks a random recommended device the player owns too
 * few of. TryShowBanner pairs two neighbouring items from the device or interior list, at most
 * once until a game starts or Initialize runs three more times. Both methods store the chosen
 * item's type name in RecommendedItemType, which InstallItem uses to open the matching shop tab on
 * that item.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace CookingFriends.UI.StartGame
{
    public class StartGameRecommendedDevice : MonoBehaviour
    {
        [UsedImplicitly] [SerializeField] protected GameObject recommendedObject;
        [UsedImplicitly] [SerializeField] protected Image recipeIcon;
        [UsedImplicitly] [SerializeField] private GameObject bannerObject;
        [UsedImplicitly] [SerializeField] private Image bannerFirstIcon;
        [UsedImplicitly] [SerializeField] private Image bannerSecondIcon;

        /// <summary>
        /// Тип предмета, который будет рекомендован
        /// </summary>
        protected string RecommendedItemType;

        /// <summary>
        /// While true, one banner may be shown. TryShowBanner clears it, and a game start or every
        /// third Initialize sets it again.
        /// </summary>
        private bool showDeviceBanner = true;
        /// <summary>
        /// When true, InstallItem opens the interior tab instead of the equipment tab. Only
        /// GetActualItems sets it, and Initialize clears it.
        /// </summary>
        private bool installInterior;
        private int openedCount;

        public void Initialize()
        {
            openedCount++;

            // Initialize calls are counted, and the third call re-enables the banner and restarts
            // the count. TryShowBanner also restarts the count, so after a banner the third
            // following call enables it again.
            if (openedCount == 3)
            {
                showDeviceBanner = true;
                openedCount = 0;
            }

            installInterior = false;

            // Removing the handler before adding it keeps repeated Initialize calls from stacking
            // subscriptions.
            GameApplication.RoomRunner.GameStartedEvent -= OnGameStarted;
            GameApplication.RoomRunner.GameStartedEvent += OnGameStarted;

            // The root is shown and both sub-panels are hidden. The caller hides the root if
            // neither TryShow method succeeds.
            gameObject.SetActive(true);
            bannerObject.SetActive(false);
            recommendedObject.SetActive(false);
        }

        /// <summary>
        /// Пытается вывести панель для предложения докупить новый девайс
        /// </summary>
        /// <param name="currentLevelIndex">Текущий уровень</param>
        /// <returns>Вывелась ли панель для предложения докупить новый девайс</returns>
        public virtual bool TryShowRecommendPanel(int currentLevelIndex)
        {
            BelvaTro.KitchenTypeID kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
            LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
            // The zero-based level index is converted to a level ID for the active kitchen before
            // the config is looked up.
            uint levelId = levelConfigEntity.GetLevelId(kitchenTypeId, currentLevelIndex);
            ZalvoNix.LevelConfig levelConfig = levelConfigEntity.GetLevelConfig(kitchenTypeId, levelId);

            if (levelConfig == null)
            {
                return false;
            }

            var availableDevices = GetAvailableDevices(levelConfig.RecommendedDevices, kitchenTypeId, currentLevelIndex);

            if (availableDevices == null || availableDevices.Count == 0)
            {
                return false;
            }

            int index = UnityEngine.Random.Range(0, availableDevices.Count);
            RecommendedDevice deviceConfig = availableDevices[index];
            BelvaTro.DeviceTypeID deviceTypeId = deviceConfig.DeviceTypeID;

            Sprite sprite = Game.Configs.ShopConfig.GetSprite(deviceTypeId);

            recipeIcon.sprite = sprite;
            // The device enum's name is stored. installInterior stays false from Initialize, so
            // InstallItem opens the equipment tab.
            RecommendedItemType = deviceTypeId.ToString();

            // Only the device panel is shown here, and the banner object stays hidden.
            recommendedObject.SetActive(true);

            return true;
        }

        protected List<ZalvoNix.RecommendedDevice> GetAvailableDevices(Google.Protobuf.Collections.RepeatedField<RecommendedDevice> devices,
                                                                     BelvaTro.KitchenTypeID kitchenTypeId, int currentLevelIndex)
        {
            List<ZalvoNix.RecommendedDevice> availableDevices = new List<ZalvoNix.RecommendedDevice>();

            foreach (ZalvoNix.RecommendedDevice device in devices)
            {
                BelvaTro.DeviceTypeID deviceTypeId = device.DeviceTypeID;
                var shopContentConfig = Game.Configs.Get<ShopContentConfigEntity>();
                int initialDevicesCount = Game.Configs.Get<InitialConfigEntity>().GetInitialDevicesCount(kitchenTypeId, deviceTypeId);
                int purchasedDeviceCount = Game.Profile.Stats.GetPurchasedDeviceCount(kitchenTypeId, deviceTypeId);
                shopContentConfig.GetNextRewarDeviceLevel(kitchenTypeId, deviceTypeId, currentLevelIndex, out var rewardDevices);

                // The out value is added to the owned total, and -1 is treated as 0.
                if (rewardDevices == -1)
                {
                    rewardDevices = 0;
                }

                // For example, 1 purchased device, 1 initial device and an out value of -1 give 2.
                // A device recommended with a Count of 3 is then offered; one with a Count of 2 is
                // not.
                int deviceCount = purchasedDeviceCount + initialDevicesCount + rewardDevices;

                if (deviceCount < device.Count)
                {
                    availableDevices.Add(device);
                }
            }

            return availableDevices;
        }

        /// <summary>
        /// Пытается вывести баннер
        /// </summary>
        /// <returns>Вывести вообще, или нет</returns>
        public bool TryShowBanner()
        {
            if (!showDeviceBanner)
            {
                return false;
            }

            BelvaTro.KitchenTypeID kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;

            List<ShopContentContainer> shopItems = GetShopItems(kitchenTypeId);

            List<ShopContentContainer> interiorsItems = GetInteriorsItems();
            List<ShopContentContainer> availableItems = GetActualItems(shopItems, interiorsItems);

            if (availableItems == null || availableItems.Count == 0)
            {
                return false;
            }

            int index = Random.Range(0, availableItems.Count);
            // The second icon is the next item, or the previous one when index is the last.
            // GetActualItems guarantees at least two items, so both indices are valid. With 4
            // items, index 3 pairs with 2 and index 1 pairs with 2.
            int nextOrPrevIndex = index + 1 >= availableItems.Count ? index - 1 : index + 1;
            // The first icon always shows availableItems[index]. The coin flip only decides which
            // of the two shown items becomes RecommendedItemType.
            bool isFirst = Random.Range(0, 2) != 0;
            ShopContentContainer container = isFirst ? availableItems[index] : availableItems[nextOrPrevIndex];

            RecommendedItemType = container.TypeName;

            bannerFirstIcon.sprite = GetSprite(availableItems[index]);
            bannerSecondIcon.sprite = GetSprite(availableItems[nextOrPrevIndex]);
            bannerObject.SetActive(true);

            // Showing a banner blocks further banners until a game starts or Initialize runs three
            // more times.
            openedCount = 0;
            showDeviceBanner = false;

            return true;
        }

        private List<ShopContentContainer> GetActualItems(List<ShopContentContainer> deviceItems, List<ShopContentContainer> interiorsItems)
        {
            // A list needs at least two items because the banner shows two icons. When both lists
            // qualify, a coin flip picks one.
            if (deviceItems.Count >= 2 && interiorsItems.Count >= 2)
            {
                bool isInteriors = Random.Range(0, 2) != 0;

                if (isInteriors)
                {
                    // The flag is set only when interiors are chosen, having been cleared by
                    // Initialize.
                    installInterior = true;
                }

                return isInteriors ? interiorsItems : deviceItems;
            }

            if (deviceItems.Count >= 2)
            {
                return deviceItems;
            }

            if (interiorsItems.Count >= 2)
            {
                installInterior = true;
                return interiorsItems;
            }

            // Null when neither list has two items, which TryShowBanner treats as no banner.
            return null;
        }

        private Sprite GetSprite(ShopContentContainer container)
        {
            // EnumId is cast back to the typed ID that matches the item kind before the sprite
            // lookup.
            switch (container.ShopContentEnum)
            {
                case ShopContentEnum.Interior:
                    return Game.Configs.ShopConfig.GetSprite((InteriorTypeID) container.EnumId);

                case ShopContentEnum.ComplexDevice:
                    return Game.Configs.ShopConfig.GetSprite((ComplexDeviceTypeID) container.EnumId);

                case ShopContentEnum.Device:
                    return Game.Configs.ShopConfig.GetSprite((DeviceTypeID) container.EnumId);

                case ShopContentEnum.KitchenSize:
                    return Game.Configs.ShopConfig.GetSprite((KitchenFormID) container.EnumId);

                default:
                    // An unknown kind logs an error and leaves the icon without a sprite.
                    Debug.LogError("Don't find sprite");
                    return null;
            }
        }

        private List<ShopContentContainer> GetShopItems(KitchenTypeID kitchenTypeId)
        {
            var shopContentConfig = Game.Configs.Get<ShopContentConfigEntity>();

            var availableDevices = shopContentConfig.GetAvailableLevelDevices(kitchenTypeId);
            var availableComplex = shopContentConfig.GetAvailableLevelComplexDevices(kitchenTypeId);
            var availableKitchenForm = shopContentConfig.GetAvailableLevelKitchenForms(kitchenTypeId);

            List<ShopContentContainer> availableItems =
                new List<ShopContentContainer>(availableDevices.Count + availableComplex.Count + availableKitchenForm.Count);

            foreach (ZalvoNix.ShopDevice device in availableDevices)
            {
                // Items with a RecommendedOrder of 0 are left out. Any other value is included,
                // and the list is not ordered by it.
                if (device.AdditionalParams.RecommendedOrder == 0)
                {
                    continue;
                }

                availableItems.Add(new ShopContentContainer(ShopContentEnum.Device, (int) device.DeviceTypeID, device.DeviceTypeID.ToString()));
            }

            foreach (ShopComplexDevice complex in availableComplex)
            {
                if (complex.AdditionalParams.RecommendedOrder == 0)
                {
                    continue;
                }

                availableItems.Add(new ShopContentContainer(ShopContentEnum.ComplexDevice, (int) complex.ComplexDeviceID,
                                                          complex.ComplexDeviceID.ToString()));
            }

            foreach (ZalvoNix.ShopKitchenForm kitchenForm in availableKitchenForm)
            {
                if (kitchenForm.AdditionalParams.RecommendedOrder == 0)
                {
                    continue;
                }

                availableItems.Add(new ShopContentContainer(ShopContentEnum.KitchenSize, (int) kitchenForm.KitchenFormID,
                                                          kitchenForm.KitchenFormID.ToString()));
            }

            return availableItems;
        }

        private List<ShopContentContainer> GetInteriorsItems()
        {
            var shopContentConfig = Game.Configs.Get<ShopContentConfigEntity>();

            // Interiors are read for the default restaurant only and are not filtered by
            // RecommendedOrder.
            var availableInteriors = shopContentConfig.GetAvailableLevelInteriors(RestaurantTypeID.DefaultRestaurant);

            List<ShopContentContainer> availableItems = new List<ShopContentContainer>(availableInteriors.Count);

            foreach (ZalvoNix.ShopInterior interior in availableInteriors)
            {
                availableItems.Add(new ShopContentContainer(ShopContentEnum.Interior, (int) interior.InteriorTypeID,
                                                          interior.InteriorTypeID.ToString()));
            }

            return availableItems;
        }

        private void OnGameStarted()
        {
            // Subscribed in Initialize, so a started game re-enables the banner.
            showDeviceBanner = true;
        }

        /// <summary>
        /// Вызывается по открытию окна рекомендованного предмета
        /// </summary>
        public void InstallItem()
        {
            var shopWindow = Game.Windows.GetWindow<ShopWindow>();
            Game.Windows.SetWindow<ShopWindow>();

            // The tab is chosen by the flag GetActualItems set. The item is then selected and
            // marked as recommended by its type name.
            if (installInterior)
            {
                var shopInteriorTab = shopWindow.Tabs.Get<ShopInteriorTab>();
                shopWindow.Tabs.TabClick(shopInteriorTab);
                shopWindow.Tabs.ShowActive(false);
                shopInteriorTab.SelectItem(RecommendedItemType);
                shopInteriorTab.SetRecommendedItem(RecommendedItemType);
            }
            else
            {
                var shopEquipmentTab = shopWindow.Tabs.Get<ShopEquipmentTab>();
                shopWindow.Tabs.TabClick(shopEquipmentTab);
                shopWindow.Tabs.ShowActive(false);
                shopEquipmentTab.SelectItem(RecommendedItemType);
                shopEquipmentTab.SetRecommendedItem(RecommendedItemType);
            }
        }
    }
}
