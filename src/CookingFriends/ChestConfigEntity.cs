using Google.Protobuf;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    /// <summary>
    /// Typed wrapper over the chest types, looked up by chest ID.
    /// </summary>
    public class ChestConfigEntity : IConfigEntity
    {
        private ConfigChestTypes configChestTypes;

        public IMessage Message
        {
            get { return configChestTypes; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigChestTypes.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configChestTypes = configMessage as ConfigChestTypes;
            if (configChestTypes == null)
            {
                Debug.LogError("Message is not ConfigChestTypes!");
            }
        }

        /// <summary>
        /// Returns the first chest with this ID, or null when none matches.
        /// </summary>
        public ChestConfig FindChest(uint chestId)
        {
            foreach (ChestConfig chestConfig in configChestTypes.ChestTypes)
            {
                if (chestConfig.ChestID == chestId)
                {
                    return chestConfig;
                }
            }

            return null;
        }
    }
}
