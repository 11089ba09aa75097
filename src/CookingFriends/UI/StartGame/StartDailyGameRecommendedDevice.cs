/*
 * For a daily level, picks one recommended device at random and shows its icon.
 */
using BelvaTro;
using ZalvoNix;
using UnityEngine;


namespace CookingFriends.UI.StartGame {
    public class StartDailyGameRecommendedDevice : StartGameRecommendedDevice {
        /// <summary>
        /// Both kitchen ids are read from the active kitchen. The active daily slot gives the level
        /// id, and the daily level config gives that level's recommended devices, which the base
        /// class filters. The method returns false, leaving the panel untouched, when nothing is
        /// left after filtering.
        /// </summary>
        public override bool TryShowRecommendPanel(int currentLevelIndex) {
            KitchenTypeID kitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
            KitchenTypeID unlockedKitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;

            TelteVio.DailyLevelSlotEntity dailyLevelSlot =
                Game.Profile.DailyLevels.GetDailyLevelSlot(kitchenId);
            var dailyLevelConfig = Game.Configs.Get<DailyLevelConfigEntity>();
            LevelConfig          levelConfig = dailyLevelConfig.GetLevelConfig(dailyLevelSlot.LevelID, unlockedKitchenTypeId);
            var                  availableDevices = GetAvailableDevices(levelConfig.RecommendedDevices, kitchenId, currentLevelIndex);
            if (availableDevices == null || availableDevices.Count == 0) {
                return false;
            }
            
            // The integer overload excludes the upper bound, so with 3 devices the index is 0, 1
            // or 2.
            int indexRandom = UnityEngine.Random.Range(0, availableDevices.Count);
            RecommendedDevice recommendConfig = availableDevices[indexRandom];
            DeviceTypeID      deviceTypeID    = recommendConfig.DeviceTypeID;
            Sprite            deviceSprite    = Game.Configs.ShopConfig.GetSprite(deviceTypeID);
            recipeIcon.sprite = deviceSprite;
            // The device type name is stored so other code can tell which item was recommended.
            RecommendedItemType = deviceTypeID.ToString();
            
            recommendedObject.SetActive(true);
            return true;
        }
    }
}
