using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;

namespace CookingFriends.Configs
{
    /// <summary>
    /// What a level's kitchen holds, for pooling its prefabs before the level starts: devices (one
    /// entry per device), wares, complex devices and the level's customers.
    /// </summary>
    public abstract class AbstractKitchenData
    {
        protected readonly List<DeviceTypeID> devices = new List<DeviceTypeID>();
        protected readonly List<WareTypeID> wares = new List<WareTypeID>();
        protected readonly List<ComplexDeviceTypeID> complexDevices = new List<ComplexDeviceTypeID>();
        protected readonly List<LevelCustomer> customers = new List<LevelCustomer>();

        public List<DeviceTypeID> Devices => devices;
        public List<WareTypeID> Wares => wares;
        public List<ComplexDeviceTypeID> ComplexDevices => complexDevices;
        public List<LevelCustomer> Customers => customers;

        public abstract KitchenFormID Form { get; }

        /// <summary>
        /// Adds each ware a process of the device works in, once per ware type.
        /// </summary>
        protected void AppendWares(DeviceConfig deviceConfig, List<WareTypeID> wareTypes)
        {
            foreach (var process in deviceConfig.Process)
            {
                if (process.WareTypeID != WareTypeID.WareNone && !wareTypes.Contains(process.WareTypeID))
                {
                    wareTypes.Add(process.WareTypeID);
                }
            }
        }
    }
}
