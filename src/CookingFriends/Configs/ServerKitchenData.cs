/*
 * Builds a kitchen description from a server kitchen snapshot. It walks the grid cells, records
 * each device type that has a device config, and hands that config to AppendWares. It then copies
 * the complex device types and fills the customer list from the level config that matches the
 * arena level type. Only the form is stored in this class and returned by Form.
 */
using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;
using AlleZo;

namespace CookingFriends.Configs
{
    public class ServerKitchenData : AbstractKitchenData
    {
        private readonly KitchenFormID kitchenFormId;

        public ServerKitchenData(AlleZo.Kitchen kitchen, BelvaTro.KitchenTypeID kitchenTypeId,
            BelvaTro.KitchenFormID kitchenFormId, uint levelId, BelvaTro.ArenaLevelType arenaLevelType)
        {
            this.kitchenFormId = kitchenFormId;

            var deviceConfigContainer = Game.Configs.Get<DeviceConfigEntity>();

            foreach (var cell in kitchen.Env)
            {
                // Null cells are skipped, and only cells whose content type is Device are read.
                if(cell == null) continue;

                if (cell.Content.Type == Content.Types.ContentType.Device)
                {
                    var deviceId = (BelvaTro.DeviceTypeID) cell.Content.ItemId;
                    var deviceConfig = deviceConfigContainer.FindDevice(deviceId);

                    // A device type with no config is logged and skipped, so it is added to
                    // neither the device list nor the wares.
                    if (deviceConfig == null)
                    {
                        UnityEngine.Debug.LogFormat("cannot find config for device '{0}'", deviceId);
                        continue;
                    }
                        
                    devices.Add(deviceId);
                    AppendWares(deviceConfig, wares);
                }
            }

            foreach (var complexDevice in kitchen.ComplexDevices)
            {
                complexDevices.Add(complexDevice.ComplexDeviceTypeID);
            }

            // Each arena type uses its own config entity and argument order: Special needs only
            // levelId, DailyLevel takes (levelId, kitchenTypeId) and all others take
            // (kitchenTypeId, levelId). A null level config would throw when Customers is read.
            if (arenaLevelType == BelvaTro.ArenaLevelType.Special)
            {
                var levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
                customers.AddRange(levelConfig.Customers);
            }
            else if (arenaLevelType == BelvaTro.ArenaLevelType.DailyLevel)
            {
                var levelConfig = Game.Configs.Get<DailyLevelConfigEntity>().GetLevelConfig(levelId, kitchenTypeId);
                customers.AddRange(levelConfig.Customers);
            }
            else
            {
                var levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);
                customers.AddRange(levelConfig.Customers);
            }
        }

        public override BelvaTro.KitchenFormID Form
        {
            get { return kitchenFormId; }
        }
    }
}
