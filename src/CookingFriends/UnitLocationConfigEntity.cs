/*
 * Keeps the unit location map message given to UpdateConfig and finds the location entry for one
 * kitchen.
 */
using Google.Protobuf;
using UnityEngine;
using ZalvoNix;
using BelvaTro;

namespace CookingFriends
{
    public class UnitLocationConfigEntity : IConfigEntity
    {
        private ConfigUnitLocationMap configUnitLocationMap;
        #region IConfigEntity
        public IMessage Message
        {
            get { return configUnitLocationMap; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigUnitLocationMap.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            // Any other message type leaves the field null, which the lookup below then
            // dereferences.
            configUnitLocationMap = configMessage as ConfigUnitLocationMap;
            if (configUnitLocationMap == null)
            {
                Debug.LogError("Message is not ConfigUnitLocationMap!");
            }
        }
        #endregion

        public UnitLocationConfig FindUnitLocationInKitchen(KitchenTypeID kitchenTypeId)
        {
            // Returns the first entry for the kitchen in list order, or null if the map has none
            // for it.
            foreach (var item in configUnitLocationMap.UnitLocationMap)
            {
                if (item.KitchenTypeID == kitchenTypeId)
                    return item;
            }

            return null;
        }
    }
}
