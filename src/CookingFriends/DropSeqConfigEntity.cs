/*
 * Holds the drop-sequence config as a protobuf message for the shared container and exposes it
 * through Message and Config. UpdateConfig casts the incoming message, so a message of another
 * type leaves the field null and logs an error.
 */
using Google.Protobuf;
using ZalvoNix;
using UnityEngine;
using MessageParser = Google.Protobuf.MessageParser;

namespace CookingFriends
{
    public class DropSeqConfigEntity : IConfigEntity
    {
        private ConfigDropSequence configDropSequence;

        public IMessage Message
        {
            get { return configDropSequence; }
        }

        public MessageParser MessageParser
        {
            get { return ZalvoNix.ConfigDropSequence.Parser; }
        }

        public ConfigDropSequence Config
        {
            get { return configDropSequence; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configDropSequence = configMessage as ConfigDropSequence;
            if (configDropSequence == null)
            {
                Debug.LogError("Message is not ConfigDropSequence!");
            }
        }
    }
}
