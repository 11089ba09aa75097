/*
 * Holds the consumables config as a protobuf message for the shared config container. It exposes
 * the message through Message and Config and the parser through MessageParser. UpdateConfig stores
 * the message through a type cast, so a message of another type leaves the field null and logs an
 * error.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using MessageParser = Google.Protobuf.MessageParser;

namespace CookingFriends
{
    public class ConsumableTypeConfigEntity : IConfigEntity
    {
        private ConfigConsumables configConsumables;

        public IMessage Message
        {
            get { return configConsumables; }
        }

        public MessageParser MessageParser
        {
            get { return ZalvoNix.ConfigConsumables.Parser; }
        }

        public ConfigConsumables Config
        {
            get { return configConsumables; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configConsumables = configMessage as ConfigConsumables;
            if (configConsumables == null)
            {
                Debug.LogError("Message is not ConfigConsumables!");
            }
        }
    }
}
