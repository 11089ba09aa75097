/*
 * Holds the game-settings config as a protobuf message for the shared container and exposes it
 * through Message and Config. UpdateConfig casts the incoming message, so a message of another
 * type leaves the field null and logs an error.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class GameSettingConfigEntity : IConfigEntity
    {
        private ConfigGameSettings configGameSettings;

        public IMessage Message
        {
            get { return configGameSettings; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigGameSettings.Parser; }
        }

        public ConfigGameSettings Config
        {
            get { return configGameSettings; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configGameSettings = configMessage as ConfigGameSettings;
            if (configGameSettings == null)
            {
                Debug.LogError("Message is not ConfigGameSettings!");
            }
        }
    }
}
