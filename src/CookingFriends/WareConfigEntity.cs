/*
 * Keeps the wares message given to UpdateConfig and looks up one ware's config by its type id.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class WareConfigEntity : IConfigEntity
    {
        private ConfigWares configWares;

        #region IConfigEntity
        public IMessage Message
        {
            get { return configWares; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigWares.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            // A message of another type leaves the field null and only logs an error.
            configWares = configMessage as ConfigWares;
            if (configWares == null)
            {
                Debug.LogError("Message is not ConfigDevices!");
            }
        }
        #endregion

        public WareConfig FindWare(WareTypeID wareTypeId)
        {
            // Returns the first ware whose Id matches, or null when none does.
            foreach (var item in configWares.Wares)
            {
                if (item.Id == wareTypeId)
                    return item;
            }
            return null;
        }
    }
}
