using System;
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;

namespace CookingFriends
{
    public enum MetaClickType
    {
        /// <summary>
        /// Taps the first device of the type.
        /// </summary>
        DoSingle,
        /// <summary>
        /// Taps every device of the type.
        /// </summary>
        DoAll
    }

    [Serializable]
    public class BotAction
    {
        public DeviceTypeID DeviceTypeId;
        public MetaClickType BotActionType;
        public int RepeadCount = 1;
        public float PostWaitTime;
    }

    [Serializable]
    public class BotLevelSettings
    {
        public KitchenTypeID KitchenTypeId;
        public int LevelIndex;
        public bool LoopActions;
        public List<BotAction> BotActions = new List<BotAction>();
    }

    /// <summary>
    /// The taps a test bot plays on each level.
    /// </summary>
    public class BotArenaConfig : ScriptableObject
    {
        [SerializeField] private List<BotLevelSettings> levels = new List<BotLevelSettings>();

        /// <summary>
        /// Null when no settings are given for the level.
        /// </summary>
        public BotLevelSettings GetLevelSettings(int levelIndex, KitchenTypeID kitchenTypeId)
        {
            return levels.Find(i => i.LevelIndex == levelIndex && i.KitchenTypeId == kitchenTypeId);
        }
    }
}
