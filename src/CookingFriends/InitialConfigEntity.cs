/*
 * Holds the initial parameters message and answers, for each kitchen type, which devices the
 * kitchen starts with and how many of a given device type it has.
 */
namespace CookingFriends
{
    public class InitialConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigInitialParams configInitialParams;

        public Google.Protobuf.IMessage Message => configInitialParams;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigInitialParams.Parser;
        public ZalvoNix.ConfigInitialParams Config => configInitialParams;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            // A message of another type sets the field to null and only logs an error, so the
            // lookups below would then dereference null.
            configInitialParams = configMessage as ZalvoNix.ConfigInitialParams;
            if (configInitialParams == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigImprovement!");
                return;
            }
        }

        public int GetInitialDevicesCount(BelvaTro.KitchenTypeID kitchenTypeId, BelvaTro.DeviceTypeID deviceTypeId)
        {
            // Only the first entry with the matching kitchen type is counted. For devices [A, B,
            // A] and type A the result is 2, and a kitchen that is not listed gives 0.
            foreach (var config in configInitialParams.Kitchens)
            {
                if (config.KitchenTypeID != kitchenTypeId)
                    continue;

                var count = 0;
                foreach (var device in config.Devices)
                {
                    if (device.DeviceTypeID == deviceTypeId)
                        ++count;
                }
                return count;
            }
            return 0;
        }

        public Google.Protobuf.Collections.RepeatedField<ZalvoNix.DeviceInfo> GetInitiaDevices(BelvaTro.KitchenTypeID kitchenTypeId)
        {
            foreach (var config in configInitialParams.Kitchens)
            {
                if (config.KitchenTypeID != kitchenTypeId)
                    continue;

                return config.Devices;
            }
            // Null means that no entry has this kitchen type.
            return null;
        }
    }
}
