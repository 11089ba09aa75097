/*
 * Builds kitchen data from a protobuf kitchen config and a level ID. It fills the device,
 * complex-device, ware and customer lists of AbstractKitchenData. The constructor reads the
 * device, complex-device and level config entities from Game.Configs, so those must be loaded
 * before a kitchen is built.
 */
using System.Collections.Generic;
using ZalvoNix;
using UnityEngine;
using BelvaTro;
using TelteVio;
using Newtonsoft.Json;

namespace CookingFriends.Configs
{
    public class ConfigKitchenData : AbstractKitchenData
    {
        private Kitchen kitchenConfig;

        public ConfigKitchenData(Kitchen kitchenConfig, uint levelId)
        {
            this.kitchenConfig = kitchenConfig;

            DeviceConfigEntity devicesConfig = Game.Configs.Get<DeviceConfigEntity>();
            ComplexDeviceConfigEntity complexDevicesConfig = Game.Configs.Get<ComplexDeviceConfigEntity>();

            // add simple devices
            foreach (PositionalUnitEntry unitEntry in kitchenConfig.PositionalUnits)
            {
                AddDevice(unitEntry.UnitTypeID, devicesConfig);
            }

            // add complex devices
            foreach (PositionalComplexUnitEntry complexUnitEntry in kitchenConfig.PositionalComplexUnits)
            {
                // The complex unit itself is recorded first. Then each device in its group is
                // added the same way as a simple device, which also appends its wares.
                complexDevices.Add(complexUnitEntry.ComplexUnitTypeID);
                ComplexDeviceConfig complexDeviceConfig =
                    complexDevicesConfig.GetComplexDeviceConfig(complexUnitEntry.ComplexUnitTypeID);
                foreach (ComplexDevicePosition deviceGroup in complexDeviceConfig.DeviceGroup)
                {
                    AddDevice(deviceGroup.DeviceTypeID, devicesConfig);
                }
            }

            // add customers
            LevelConfig level = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenConfig.TypeID, levelId);
            customers.AddRange(level.Customers);
        }

        public override KitchenFormID Form => kitchenConfig.Form;

        /// <summary>
        /// The device ID is recorded even when its config is missing. In that case an error is
        /// logged and only the wares are skipped.
        /// </summary>
        private void AddDevice(DeviceTypeID deviceTypeId, DeviceConfigEntity devicesConfig)
        {
            devices.Add(deviceTypeId);
            DeviceConfig deviceConfig = devicesConfig.FindDevice(deviceTypeId);

            if (deviceConfig == null)
            {
                Debug.LogErrorFormat("cannot find device config '{0}'", deviceTypeId);
                return;
            }

            AppendWares(deviceConfig, wares);
        }
    }
}
