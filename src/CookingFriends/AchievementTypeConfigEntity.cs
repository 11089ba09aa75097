using Google.Protobuf;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    /// <summary>
    /// Typed wrapper over the achievement types. An achievement ID packs its type and rank as
    /// type*10000 + rank; the type part is the BaseAchievementID of its config.
    /// </summary>
    public class AchievementTypeConfigEntity : IConfigEntity
    {
        private ConfigAchievementTypes configAchievementTypes;

        public IMessage Message
        {
            get { return configAchievementTypes; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigAchievementTypes.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configAchievementTypes = configMessage as ConfigAchievementTypes;
            if (configAchievementTypes == null)
            {
                Debug.LogError("Message is not ConfigAchievementTypes!");
            }
        }

        /// <summary>
        /// Returns the achievement type with this base ID, or null when none matches.
        /// </summary>
        public AchievementType GetAchievementTypeConfig(int achievementType)
        {
            foreach (AchievementType achievementTypeConfig in configAchievementTypes.AchievementTypes)
            {
                if (achievementTypeConfig.BaseAchievementID == achievementType)
                {
                    return achievementTypeConfig;
                }
            }

            return null;
        }
    }
}
