/*
 * Answers shop questions for the game's kitchens from one loaded ConfigShopContent message. It
 * tells how many devices, complex devices, interiors and kitchen forms the config offers, which
 * one a player can buy next, and which devices levels give as rewards. The message arrives through
 * UpdateConfig and is kept in a single field that every shop query reads, so UpdateConfig must
 * have run with a ConfigShopContent before any of those queries. Entries of the same type in one
 * kitchen form an ordered sequence: the purchase methods take the player's bought count from
 * Game.Profile.Stats and treat the entry at that position as the next purchase. The reward methods
 * instead walk the level lists of LevelConfigEntity or SpecialCoopLevelConfigEntity and read each
 * level's Reward units.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using Google.Protobuf;

namespace CookingFriends
{
    /// <summary>
    /// Represents a config wrapper around protobuf config.
    /// Provides other systems with specific information from the config
    /// </summary>
    public class ShopContentConfigEntity : IConfigEntity
    {
        /// <summary>
        /// Holds the last message given to UpdateConfig, or null if none was given yet or the last
        /// one had another type; Message and Config both return this same reference.
        /// </summary>
        private ConfigShopContent configShopContent;

        public ShopContentConfigEntity()
        {
        }

        #region IConfigEntity
		/// <summary>
		/// Returns protobuf message
		/// </summary>
		/// <value>The message.</value>
        public IMessage Message
        {
            get { return configShopContent; }
        }

		/// <summary>
		/// Gets the type of the protobuf message.
		/// </summary>
		/// <value>The type of the message.</value>
        public MessageParser MessageParser
        {
            get { return ConfigShopContent.Parser; }
        }

		/// <summary>
		/// Configuration class with actual data. Inherits from protobuf message.
		/// It's the same as Message property, except it returns a specific subtype
		/// </summary>
		/// <value>The config.</value>
        public ConfigShopContent Config
        {
            get { return configShopContent; }
        }

		/// <summary>
		/// Updates the config data when we get a new config loaded from server
		/// </summary>
		/// <param name="configMessage">Config message.</param>
        public void UpdateConfig(IMessage configMessage)
        {
            // The as-cast turns a message of any other type into null instead of throwing, so a
            // wrong message replaces the previous config with null and is only logged; shop
            // queries made afterwards dereference that null field.
            configShopContent = configMessage as ConfigShopContent;
            if (configShopContent == null)
            {
                Debug.LogError ("Message is not ConfigShopContent!");
            }
        }
        #endregion

        /// <summary>
        /// Gets the device count on kitchen with specified id and specified kitchens level.
        /// </summary>
        /// <returns>Device count.</returns>
        /// <param name="kitchenTypeId">Kitchen identifier.</param>
        /// <param name="deviceType">Device type.</param>
        /// <param name="level">Level.</param>
        public int GetDeviceCountForLevel(KitchenTypeID kitchenTypeId, DeviceTypeID deviceType, int level)
        {
            // Counts matching config entries, not purchases, with an inclusive level bound:
            // entries of one device type at kitchen levels 0, 2 and 5 give 2 for level 2 and 3 for
            // level 5.
            int count = 0;

            foreach (var device in configShopContent.Devices)
            {
                if (device.RequiredParams.KitchenTypeID == kitchenTypeId &&
                    device.DeviceTypeID == deviceType &&
                    device.RequiredParams.KitchenLevel <= level)
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Gets the complex device count on kitchen with specified id and specified kitchens level.
        /// </summary>
        /// <returns>Device count.</returns>
        /// <param name="kitchenTypeId">Kitchen identifier.</param>
        /// <param name="complexDeviceType">Complex device type.</param>
        /// <param name="level">Level.</param>
        public int GetComplexDeviceCountForLevel(KitchenTypeID kitchenTypeId, ComplexDeviceTypeID complexDeviceType, int level)
        {
            // Same inclusive-level count as GetDeviceCountForLevel, but over ComplexDevices
            // matched by ComplexDeviceID.
            int count = 0;

            foreach (var device in configShopContent.ComplexDevices)
            {
                if (device.RequiredParams.KitchenTypeID == kitchenTypeId &&
                    device.ComplexDeviceID == complexDeviceType &&
                    device.RequiredParams.KitchenLevel <= level)
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Gets the total device count for specified kitchen
        /// </summary>
        /// <returns>The total device count.</returns>
        /// <param name="kitchenTypeId">Kitchen identifier.</param>
        /// <param name="deviceType">Device type.</param>
        public int GetTotalDeviceCount(KitchenTypeID kitchenTypeId, DeviceTypeID deviceType)
        {
            // Counts every entry of this device type in the kitchen whatever its required level,
            // so it is never below GetDeviceCountForLevel for the same kitchen and type.
            int count = 0;

            foreach (var device in configShopContent.Devices)
            {
                if (kitchenTypeId == device.RequiredParams.KitchenTypeID &&
                    device.DeviceTypeID == deviceType)
                    count++;
            }

            return count;
        }

        public int GetTotalComplexDeviceCount(KitchenTypeID kitchenTypeId, ComplexDeviceTypeID complexDeviceType)
        {
            // Complex-device counterpart of GetTotalDeviceCount, over ComplexDevices with no level
            // filter.
            int count = 0;

            foreach (var device in configShopContent.ComplexDevices)
            {
                if (kitchenTypeId == device.RequiredParams.KitchenTypeID &&
                    device.ComplexDeviceID == complexDeviceType)
                    count++;
            }

            return count;
        }

        public List<NewDeviceItem> GetRewardDevicesForLevel(KitchenTypeID kitchenTypeId, int levelIndex)
        {
            // The level index is turned first into a level id and then into that level's config,
            // both through LevelConfigEntity; levelConfig is read without a null check, so the
            // index must name an existing level.
            var levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(kitchenTypeId, levelIndex);

            var levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);

            List<NewDeviceItem> list = new List<NewDeviceItem>();

            // A level without a Reward yields an empty list; otherwise each reward unit becomes
            // one free item whose Count is cast to int.
            if (levelConfig.Reward != null)
            {
                for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                {
                    var unit = levelConfig.Reward.Units[i];
                    list.Add(new NewDeviceItem()
                    {
                        type = unit.UnitTypeID,
                        free = true,
                        count = (int)unit.Count
                    });
                }
            }

            return list;
        }

        public List<NewDeviceItem> GetRewardDevicesForSpecialLevel(uint levelId)
        {
            // Same conversion as GetRewardDevicesForLevel, but the level is found directly by id
            // in SpecialCoopLevelConfigEntity.
            var levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);

            List<NewDeviceItem> list = new List<NewDeviceItem>();

            if (levelConfig.Reward != null)
            {
                for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                {
                    var unit = levelConfig.Reward.Units[i];
                    list.Add(new NewDeviceItem()
                             {
                        type = unit.UnitTypeID,
                        free = true,
                        count = (int)unit.Count
                    });
                }
            }

            return list;
        }

        public int GetRewardedDeviceCountForLevel(KitchenTypeID kitchenTypeId, DeviceTypeID deviceType, int levelIndex)
        {
            int count = 0;

            // Counts reward units, not their Count values, over levels 0 through levelIndex
            // inclusive; the second loop bound stops at the end of the list, and a negative index
            // gives 0. Example: if levels 0, 1 and 3 each reward this device once, levelIndex 2
            // gives 2.
            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);
            for (int levelsIndex = 0; levelsIndex <= levelIndex && levelsIndex < levels.Count; levelsIndex++)
            {
                var levelConfig = levels[levelsIndex];
                if (levelConfig.Reward != null)
                {
                    for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                    {
                        var unit = levelConfig.Reward.Units[i];
                        if (unit.UnitTypeID == deviceType)
                            count++;
                    }
                }
            }

            return count;
        }

        public List<DeviceTypeID> GetAllRewardDevices(KitchenTypeID kitchenTypeId)
        {
            // Collects each reward unit type once, in the order first met while scanning levels
            // from the first; Contains makes this a linear check per unit.
            List<DeviceTypeID> list = new List<DeviceTypeID>();

            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);
            for (int levelIndex = 0; levelIndex < levels.Count; levelIndex++)
            {
                var levelConfig = levels[levelIndex];
                if (levelConfig.Reward != null)
                {
                    for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                    {
                        var unit = levelConfig.Reward.Units[i];
                        if (!list.Contains(unit.UnitTypeID))
                        {
                            list.Add(unit.UnitTypeID);
                        }
                    }
                }
            }

            return list;
        }

        public int GetNextRewarDeviceLevel(KitchenTypeID kitchenTypeId, DeviceTypeID deviceTypeId, int currentLevelIndex, out int rewardCount)
        {
            // One pass does two jobs. Matching rewards on levels before currentLevelIndex are
            // counted into rewardCount. The first matching reward at or after currentLevelIndex
            // ends the search and returns its index plus one, a one-based level. Example: rewards
            // at indices 1 and 4 with currentLevelIndex 3 give rewardCount 1 and a return of 5;
            // with currentLevelIndex 5 the result is -1 and rewardCount is 2.
            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);

            // Set before the loop so the out value is defined on both the early return and the -1
            // path.
            rewardCount = 0;

            for (int levelIndex = 0; levelIndex < levels.Count; levelIndex++)
            {
                var levelConfig = levels[levelIndex];
                if (levelConfig.Reward == null)
                    continue;
                foreach (var unitConfig in levelConfig.Reward.Units)
                {
                    if (deviceTypeId != unitConfig.UnitTypeID)
                        continue;

                    if (levelIndex < currentLevelIndex)
                    {
                        rewardCount++;
                        continue;
                    }

                    return levelIndex + 1;
                }
            }

            return -1;
        }

        public int GetTotalRewardsCount(KitchenTypeID kitchenTypeId, DeviceTypeID deviceTypeId)
        {
            // Like GetRewardedDeviceCountForLevel without the level cap: every reward unit of this
            // type across all levels adds one.
            int count = 0;

            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);

            for (int levelIndex = 0; levelIndex < levels.Count; levelIndex++)
            {
                var levelConfig = levels[levelIndex];
                if (levelConfig.Reward != null)
                {
                    for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                    {
                        var unit = levelConfig.Reward.Units[i];
                        if (deviceTypeId == unit.UnitTypeID)
                            count++;
                    }
                }
            }

            return count;
        }

        public int GetNearestRequeredDeviceLevel(KitchenTypeID kitchenTypeId, DeviceTypeID deviceType)
        {
            // Returns the one-based number of the first level in the list that rewards this device
            // type, whatever the player's current level, or -1 when no level does.
            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);

            for (int levelIndex = 0; levelIndex < levels.Count; levelIndex++)
            {
                var levelConfig = levels[levelIndex];
                if (levelConfig.Reward != null)
                {
                    for (int i = 0; i < levelConfig.Reward.Units.Count; i++)
                    {
                        var unit = levelConfig.Reward.Units[i];
                        if (unit.UnitTypeID == deviceType)
                            return levelIndex + 1;
                    }
                }
            }

            return -1;
        }

        public int GetRewardedComplexDeviceCountForLevel(KitchenTypeID kitchenTypeId, ComplexDeviceTypeID complexDeviceType, int levelIndex)
        {
            // Complex-device version of GetRewardedDeviceCountForLevel: the same inclusive cap on
            // levels, but it reads Reward.ComplexUnits and matches ComplexUnitTypeID.
            int count = 0;

            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);

            for(int levelsIndex = 0; levelsIndex <= levelIndex && levelsIndex < levels.Count; levelsIndex++)
            {
                var levelConfig = levels[levelsIndex];
                if (levelConfig.Reward != null)
                {
                    for (int i = 0; i < levelConfig.Reward.ComplexUnits.Count; i++)
                    {
                        var unit = levelConfig.Reward.ComplexUnits[i];
                        if (unit.ComplexUnitTypeID == complexDeviceType)
                            count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Gets the available level device count for specified kitchen.
        /// </summary>
        /// <returns>The available level device count.</returns>
        /// <param name="kitchenTypeId">Kitchen identifier.</param>
        public int GetAvailableDeviceCount(KitchenTypeID kitchenTypeId)
        {
            // Compared directly with each entry's RequiredParams.KitchenLevel below, so the
            // profile's level index and the config's required level share one numbering.
            var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
            int count = 0;

            // Relies on the enum values from EmptyTable to DeviceCount being contiguous; gaps
            // would be queried as device types too.
            for (var deviceType = DeviceTypeID.EmptyTable; deviceType < DeviceTypeID.DeviceCount; deviceType++)
            {
                int purchasedCount = Game.Profile.Stats.GetPurchasedDeviceCount(kitchenTypeId, deviceType);
                int configCount = 0;

                foreach(var item in configShopContent.Devices)
                {
                    if (item.DeviceTypeID != deviceType || item.RequiredParams.KitchenTypeID != kitchenTypeId)
                        continue;
                    configCount++;
					// Matching entries are counted in config order, and the one where configCount
					// first exceeds purchasedCount is the entry at position purchasedCount, the
					// next unbought one. Only that entry is judged, by kitchen level and by gold
					// price against the player's gold, and the break ends the scan; if every entry
					// is already bought nothing is added. Example: 3 entries with 1 bought checks
					// only the second. Each device type therefore adds at most one to the total.
					if (purchasedCount < configCount)
						{
                        var price = item.Price.Gold();
                        if (item.RequiredParams.KitchenLevel <= levelIndex && price <= Game.Profile.Gold.Value)
                            count++;
                        break;
                    }
                }
            }

            return count;
        }

        public List<ShopDevice> GetAvailableLevelDevices(KitchenTypeID kitchenTypeId)
        {
            var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
            var list = new List<ShopDevice>();

            // Same next-unbought-entry walk as GetAvailableDeviceCount, but without the gold
            // check, and the entry itself is returned, so the list has at most one item per device
            // type.
            for (var deviceType = DeviceTypeID.EmptyTable; deviceType < DeviceTypeID.DeviceCount; deviceType++)
            {
                int purchasedCount = Game.Profile.Stats.GetPurchasedDeviceCount(kitchenTypeId, deviceType);
                int configCount = 0;

                foreach (var item in configShopContent.Devices)
                {
                    if (item.DeviceTypeID != deviceType || item.RequiredParams.KitchenTypeID != kitchenTypeId)
                        continue;
                    configCount++;
                    if (purchasedCount < configCount)
                    {
                        if (item.RequiredParams.KitchenLevel <= levelIndex)
                            list.Add(item);
                        break;
                    }
                }
            }

            return list;
        }

        public List<ShopComplexDevice> GetAvailableLevelComplexDevices(KitchenTypeID kitchenTypeId)
        {
            var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
            var list = new List<ShopComplexDevice>();

            // Complex-device version of GetAvailableLevelDevices, using complex purchase counts
            // and ComplexDevices.
            for (var deviceType = ComplexDeviceTypeID.ComplexEmptyTable; deviceType < ComplexDeviceTypeID.ComplexDeviceCount; deviceType++)
            {
                int purchasedCount = Game.Profile.Stats.GetPurchasedComplexDeviceCount(kitchenTypeId, deviceType);
                int configCount = 0;

                foreach (var item in configShopContent.ComplexDevices)
                {
                    if (item.ComplexDeviceID != deviceType || item.RequiredParams.KitchenTypeID != kitchenTypeId)
                        continue;
                    configCount++;
                    if (purchasedCount < configCount)
                    {
                        if (item.RequiredParams.KitchenLevel <= levelIndex)
                            list.Add(item);
                        break;
                    }
                }
            }

            return list;
        }

        public List<ShopKitchenForm> GetAvailableLevelKitchenForms(KitchenTypeID kitchenTypeId)
        {
            var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
            var list = new List<ShopKitchenForm>();

            Kitchen kitchen = Game.Profile.KitchenSpace.GetKitchen (kitchenTypeId);

            // Only the form directly after the kitchen's current one is offered: Form + 1 is
            // looked up through GetSizeItemConfig. The list therefore holds at most one item, and
            // it is empty when the config has no entry for the next form or its required level is
            // not yet reached.
            KitchenFormID kitchenForm = kitchen.Form;
            ShopKitchenForm nextSize = GetSizeItemConfig (kitchenForm + 1);
            if (nextSize != null) {
                if (nextSize.RequiredParams.KitchenLevel <= levelIndex) {
                    list.Add(nextSize);
                }
            }

            return list;
        }

        public List<ShopInterior> GetAvailableLevelInteriors(RestaurantTypeID restaurantTypeId)
        {
            var list = new List<ShopInterior>();

            // Interiors are not filtered by kitchen. The purchased count is per interior type, and
            // each entry's level requirement is compared with the player's level in the kitchen
            // named by that entry's own RequiredParams.
            for (var interiorType = InteriorTypeID.LavaLamp; interiorType < InteriorTypeID.InteriorCount; interiorType++)
            {
                int purchasedCount = Game.Profile.Stats.GetPurchasedInteriorsCount(interiorType);
                int configCount = 0;

                foreach (var item in configShopContent.Interiors)
                {
                    var level = Game.Profile.Stats.GetLevelIndex(item.RequiredParams.KitchenTypeID);

                    if (item.InteriorTypeID != interiorType)
                        continue;
                    configCount++;
                    if (purchasedCount < configCount)
                    {
                        if (item.RequiredParams.KitchenLevel <= level)
                            list.Add(item);
                        break;
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the device item info for specifiede kitchen and specified device type.
        /// </summary>
        /// <returns>The device item info.</returns>
        /// <param name="kitchenTypeId">Kitchen identifier.</param>
        /// <param name="deviceType">Device type.</param>
        public ShopDevice GetDeviceItemConfig(KitchenTypeID kitchenTypeId, DeviceTypeID deviceType)
        {
            // Returns the entry at position purchasedCount among this kitchen's entries of the
            // type, the next one to buy. When all are bought the loop ends without a break and the
            // last matching entry is returned; the result is null only when the config has none.
            // Example: 3 entries and 0 bought give the first, 5 bought give the third.
            int purchasedCount = Game.Profile.Stats.GetPurchasedDeviceCount(kitchenTypeId, deviceType);
            int configCount = 0;
            ShopDevice shopDevice = null;

            foreach (var item in configShopContent.Devices)
            {
                if (item.DeviceTypeID != deviceType || item.RequiredParams.KitchenTypeID != kitchenTypeId)
                    continue;
                shopDevice = item;
                configCount++;

                if (purchasedCount < configCount)
                {
                    break;
                }
            }

            return shopDevice;
        }

        public List<NewDeviceItem> GetNewDevicesForLevel(KitchenTypeID kitchenTypeId, int level)
        {
            // Matches the required level exactly, unlike the cumulative counts above, so only
            // devices first offered at this level are collected.
            List<ShopDevice> result = new List<ShopDevice>();

            foreach (var item in configShopContent.Devices)
            {
                if (item.RequiredParams.KitchenLevel == (uint)level && item.RequiredParams.KitchenTypeID == kitchenTypeId)
                    result.Add(item);
            }

            List<NewDeviceItem> items = new List<NewDeviceItem>();

            // Groups duplicates in place: for each remaining entry, later entries of the same
            // device type are counted and removed, and j-- makes the element shifted into slot j
            // get checked too. Example: types [A, B, A, A] give A with count 3, then B with count
            // 1, both marked not free.
            for (int i = 0; i < result.Count; i++)
            {
                var deviceCount = 1;
                for (int j = i + 1; j < result.Count; j++)
                {
                    if (result[i].DeviceTypeID == result[j].DeviceTypeID)
                    {
                        deviceCount++;
                        result.RemoveAt(j--);
                    }
                }
                items.Add(new NewDeviceItem()
                {
                    type = result[i].DeviceTypeID,
                    free = false,
                    count = deviceCount
                });
            }

            return items;
        }

        /// <summary>
        /// Gets the interior item info for specified interior type.
        /// </summary>
        /// <returns>The interior item info.</returns>
        /// <param name="interiorTypeId">Interior type.</param>
        public ShopInterior GetInteriorConfig(InteriorTypeID interiorTypeId)
        {
            // Same next-purchase lookup as GetDeviceItemConfig, over Interiors matched by type
            // only: the entry at position purchasedCount, the last one once all are bought, or
            // null if the type has no entries.
            int purchasedCount = Game.Profile.Stats.GetPurchasedInteriorsCount(interiorTypeId);
            int configCount = 0;
            ShopInterior shopInterior = null;

            foreach (var item in configShopContent.Interiors)
            {
                if (item.InteriorTypeID != interiorTypeId)
                    continue;
                shopInterior = item;
                configCount++;

                if (purchasedCount < configCount)
                {
                    break;
                }
            }

            return shopInterior;
        }

        public ShopInterior GetNextInteriorConfig(InteriorTypeID interiorTypeId)
        {
            int purchasedCount = Game.Profile.Stats.GetPurchasedInteriorsCount(interiorTypeId);
            int configCount = 0;
            ShopInterior shopInterior = null;

            foreach (var item in configShopContent.Interiors)
            {
                if (item.InteriorTypeID != interiorTypeId)
                    continue;
                shopInterior = item;
                configCount++;

                if (purchasedCount > configCount)
                {
                    break;
                }
            }

            return shopInterior;
        }

        public List<ShopInterior> GetNewInteriorsForLevel(KitchenTypeID kitchenTypeId, int level)
        {
            List<ShopInterior> result = new List<ShopInterior>();

            // Matches on the required kitchen level alone; duplicates of one interior type stay as
            // separate items.
            foreach (var item in configShopContent.Interiors)
            {
                if (item.RequiredParams.KitchenLevel == (uint)level)
                    result.Add(item);
            }

            return result;
        }

        public int GetTotalInteriorsCount(InteriorTypeID? interiorTypeId = null)
        {
            // With no type given the result is the number of all interior entries; otherwise only
            // entries of that type are counted.
            if (!interiorTypeId.HasValue)
                return configShopContent.Interiors.Count;

            int count = 0;
            foreach (var item in configShopContent.Interiors)
            {
                if (item.InteriorTypeID == interiorTypeId.Value && interiorTypeId.HasValue)
                    count++;
            }

            return count;
        }

        public KitchenTypeID GetInteriorUnlockKitchenId(InteriorTypeID interiorTypeId)
        {
            // The kitchen of the first interior entry of this type is returned; KitchenNone means
            // the type has no entry.
            foreach (var item in configShopContent.Interiors)
            {
				if(item.InteriorTypeID == interiorTypeId)
					return item.RequiredParams.KitchenTypeID;
            }

            return KitchenTypeID.KitchenNone;
        }

        public int GetAvailableKitchenFormCount(KitchenTypeID kitchenTypeId)
        {
            // Same next-form check as GetAvailableLevelKitchenForms plus a gold check against the
            // player's gold, so the result is 0 or 1.
            var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
            var count = 0;

            Kitchen kitchen = Game.Profile.KitchenSpace.GetKitchen (kitchenTypeId);

            KitchenFormID kitchenForm = kitchen.Form;
            ShopKitchenForm nextSize = GetSizeItemConfig (kitchenForm + 1);
            if (nextSize != null) {
                var price = nextSize.Price.Gold();
                if (nextSize.RequiredParams.KitchenLevel <= levelIndex && price <= Game.Profile.Gold.Value)
                    count++;
            }
            return count;
        }
        public ShopKitchenForm GetSizeItemConfig(KitchenFormID kitchenFormId)
        {
            // Forms are matched by the KitchenFormTypeID inside each entry's Reward, and the first
            // match wins; null tells the next-form methods above that there is no further form.
            foreach (var item in configShopContent.KitchenForms)
            {
                if (item.Reward.KitchenForm.KitchenFormTypeID == kitchenFormId)
                    return item;
            }

            return null;
        }

        public ShopKitchen GetKitchenConfig(KitchenTypeID kitchenTypeId)
        {
            // Returns the first kitchen entry with this id; a miss is logged and returns null.
            foreach (var kitchen in configShopContent.Kitchens)
            {
                if (kitchen.KitchenTypeID == kitchenTypeId)
                    return kitchen;
            }
            Debug.LogError ("Don't find kitchen by kitchenTypeId: " + kitchenTypeId);
            return null;
        }

        public ShopComplexDevice GetComplexDeviceConfig(KitchenTypeID kitchenTypeId, ComplexDeviceTypeID typeId)
        {
            // Complex-device counterpart of GetDeviceItemConfig: the next unbought entry, the last
            // one when all are bought, or null when none match.
            int purchasedCount = Game.Profile.Stats.GetPurchasedComplexDeviceCount(kitchenTypeId, typeId);
            int configCount = 0;
            ShopComplexDevice shopDevice = null;

            foreach (var item in configShopContent.ComplexDevices)
            {
                if (item.ComplexDeviceID != typeId || item.RequiredParams.KitchenTypeID != kitchenTypeId)
                    continue;
                shopDevice = item;
                configCount++;

                if (purchasedCount < configCount)
                {
                    break;
                }
            }

            return shopDevice;
        }
    }
}
