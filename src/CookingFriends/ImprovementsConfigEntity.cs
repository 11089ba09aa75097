/*
 * Holds the improvements config as a protobuf message and looks up one improvement by its numeric
 * ID. UpdateConfig must store a ConfigImprovement message before FindImprovement is used.
 */
using Google.Protobuf;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class ImprovementsConfigEntity: IConfigEntity
    {
        private ConfigImprovement configImprovement;

        public IMessage Message
        {
            get { return configImprovement; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigImprovement.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configImprovement = configMessage as ConfigImprovement;
            if (configImprovement == null)
            {
                Debug.LogError("Message is not ConfigImprovement!");
            }
        }

        /// <summary>
        /// Searches in config order and returns the first match, or null when none matches.
        /// </summary>
        public ImprovementConfig FindImprovement(uint improvementTypeId)
        {
            foreach (ImprovementConfig improvementConfig in configImprovement.Improvements)
            {
                if (improvementConfig.ImprovementID == improvementTypeId)
                {
                    return improvementConfig;
                }
            }

            return null;
        }
    }
}
