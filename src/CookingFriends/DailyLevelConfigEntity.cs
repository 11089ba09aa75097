/*
 * Holds the daily-levels config as a protobuf message and finds one level by kitchen and level ID.
 * A message of another type passed to UpdateConfig leaves the field null and logs an error.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class DailyLevelConfigEntity : IConfigEntity
    {
        private ConfigDailyLevels configDailyLevels;

        public IMessage Message
        {
            get { return configDailyLevels; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigDailyLevels.Parser; }
        }

        public ConfigDailyLevels Config
        {
            get { return configDailyLevels; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configDailyLevels = configMessage as ConfigDailyLevels;
            if (configDailyLevels == null)
            {
                Debug.LogError("Message is not ConfigDailyLevels!");
            }
        }

        /// <summary>
        /// Skips kitchens with other IDs and returns the first level with the matching Id inside a
        /// matching kitchen. The result is null when the kitchen or the level is absent. If two
        /// entries share a kitchen ID, the search goes on into the later entry.
        /// </summary>
        public LevelConfig GetLevelConfig(uint levelId, KitchenTypeID kitchenTypeId)
        {
            foreach (KitchenLevelConfig kitchenLevelConfig in configDailyLevels.LevelData)
            {
                if (kitchenLevelConfig.KitchenID != kitchenTypeId)
                {
                    continue;
                }

                foreach (LevelConfig levelConfig in kitchenLevelConfig.Levels)
                {
                    if (levelConfig.Id == levelId)
                    {
                        return levelConfig;
                    }
                }
            }

            return null;
        }
    }
}
