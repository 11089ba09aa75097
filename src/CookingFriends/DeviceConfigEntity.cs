/*
 * Holds the devices config as a protobuf message and looks up single devices by type. Kitchen data
 * building uses this lookup and treats a null result as a missing device.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using MessageParser = Google.Protobuf.MessageParser;

namespace CookingFriends
{
    public class DeviceConfigEntity: IConfigEntity
    {
        private ConfigDevices configDevices;

        public IMessage Message
        {
            get { return configDevices; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigDevices.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configDevices = configMessage as ConfigDevices;
            if (configDevices == null)
            {
                Debug.LogError("Message is not ConfigDevices!");
            }
        }

        /// <summary>
        /// Returns the first device whose DeviceTypeID matches, or null when none does.
        /// </summary>
        public DeviceConfig FindDevice(DeviceTypeID deviceTypeId)
        {
            foreach (DeviceConfig deviceConfig in configDevices.Devices)
            {
                if (deviceConfig.DeviceTypeID == deviceTypeId)
                {
                    return deviceConfig;
                }
            }

            return null;
        }
    }
}
