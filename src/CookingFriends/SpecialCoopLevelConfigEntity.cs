/*
 * Keeps the special co-op levels message and lets callers reach a level by its position in the
 * list or by its ID. ShopContentConfigEntity uses the ID lookup to read a special level's rewards.
 */
using Google.Protobuf;
using UnityEngine;
using ZalvoNix;

namespace CookingFriends
{
    public class SpecialCoopLevelConfigEntity : IConfigEntity
    {
        private ConfigSpecialCoopLevels configSpecialCoopLevels;

        #region IConfigEntity
        public IMessage Message
        {
            get { return configSpecialCoopLevels; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigSpecialCoopLevels.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            // A message of another type sets the field to null and only logs an error.
            configSpecialCoopLevels = configMessage as ConfigSpecialCoopLevels;
            if (configSpecialCoopLevels == null)
            {
                Debug.LogError("Message is not ConfigChestTypes!");
            }
        }
        #endregion

        public Google.Protobuf.Collections.RepeatedField<SpecialCoopLevelConfig> GetLevelConfigs()
        {
            return configSpecialCoopLevels.SpecialCoopLevels;
        }

        public uint GetLevelId(int levelIndex)
        {
            // uint.MaxValue serves as the not-found value for an index at or past the end of the
            // list.
            if (levelIndex < configSpecialCoopLevels.SpecialCoopLevels.Count)
                return configSpecialCoopLevels.SpecialCoopLevels[levelIndex].ID;

            return uint.MaxValue;

        }

        public SpecialCoopLevelConfig GetLevelConfig(uint levelId)
        {
            // Linear search by ID; the first level with it is returned, and null when no level has
            // it.
            foreach (var level in configSpecialCoopLevels.SpecialCoopLevels)
            {
                if (level.ID == levelId)
                {
                    return level;
                }
            }

            return null;
        }
    }
}
