/*
 * Keeps the levels config and two indexes rebuilt on each update. KitchenLevels holds the ordered
 * level list for each kitchen, and recipeLevels holds the 1-based level at which each recipe first
 * appears among a kitchen's customers. The lookups answer level ids, indexes and configs by
 * kitchen, and recipe opening levels by kitchen or across kitchens. UpdateConfig must run before
 * any lookup, because KitchenLevels and configLevels start out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvoNix;

namespace CookingFriends
{
    public class LevelConfigEntity : IConfigEntity
    {
        private ConfigLevels configLevels;

        /// <summary>
        /// Maps kitchen type to (recipe type to 1-based opening level). UpdateRecipeLevels replaces
        /// entries kitchen by kitchen but never clears the dictionary.
        /// </summary>
        private Dictionary<BelvaTro.KitchenTypeID, Dictionary<BelvaTro.RecipeTypeID, int>> recipeLevels =
            new Dictionary<BelvaTro.KitchenTypeID, Dictionary<BelvaTro.RecipeTypeID, int>>();

        public Google.Protobuf.IMessage Message => configLevels;
        public Google.Protobuf.MessageParser MessageParser => ConfigLevels.Parser;
        public Dictionary<BelvaTro.KitchenTypeID, List<LevelConfig>> KitchenLevels { get; private set; }

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configLevels = configMessage as ConfigLevels;
            if (configLevels == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigLevels!");
                return;
            }

            KitchenLevels = new Dictionary<BelvaTro.KitchenTypeID, List<LevelConfig>>();
            foreach (var levelConfig in configLevels.LevelData)
            {
                // Dictionary.Add throws if two LevelData entries share a KitchenID.
                KitchenLevels.Add(levelConfig.KitchenID, levelConfig.Levels.ToList());
            }

            UpdateRecipeLevels();
        }

        private void UpdateRecipeLevels()
        {
            foreach (var levelConfigs in KitchenLevels)
            {
                var recipesOpenLevels = new Dictionary<BelvaTro.RecipeTypeID, int>();
                // Walking from the last level to the first lets earlier levels overwrite later
                // ones. A recipe found at indexes 2 and 0 is set to 3 and then to 1, so it ends at
                // 1.
                for (int i = levelConfigs.Value.Count - 1; i >= 0; --i)
                {
                    foreach (var customer in levelConfigs.Value[i].Customers)
                    {
                        foreach (var recipe in customer.Recipes)
                        {
                            recipesOpenLevels[recipe] = i + 1;
                        }
                    }
                }
                recipeLevels[levelConfigs.Key] = recipesOpenLevels;
            }
        }

        public BelvaTro.KitchenTypeID FindRecipeInKitchens(BelvaTro.RecipeTypeID recipeTypeId)
        {
            // Returns the first kitchen, in dictionary enumeration order, whose recipes include
            // this type, or KitchenNone if none does.
            foreach (var levelConfigs in recipeLevels)
            {
                if (levelConfigs.Value.ContainsKey(recipeTypeId))
                {
                    return levelConfigs.Key;
                }
            }

            return BelvaTro.KitchenTypeID.KitchenNone;
        }

        public int GetLevelsCount(BelvaTro.KitchenTypeID kitchenTypeId)
        {
            foreach (var levelConfig in configLevels.LevelData)
            {
                if (levelConfig.KitchenID == kitchenTypeId)
                {
                    return levelConfig.Levels.Count;
                }
            }
            // -1 marks a kitchen that is absent from LevelData.
            return -1;
        }

        /// <summary>
        /// For a known kitchen, the result is the recipe's opening level, or -1 if that kitchen's
        /// levels never ask for the recipe.
        /// </summary>
        public int GetRecipeLevel(BelvaTro.RecipeTypeID recipeTypeId, BelvaTro.KitchenTypeID kitchenTypeId)
        {
            if (recipeLevels != null && recipeLevels.ContainsKey(kitchenTypeId))
            {
                if (!recipeLevels[kitchenTypeId].ContainsKey(recipeTypeId))
                    return -1;
                else
                    return recipeLevels[kitchenTypeId][recipeTypeId];
            
            }
            else
            {
                // KitchenNone searches every kitchen and returns the first match's level, or 0
                // when no kitchen has the recipe.
                if (kitchenTypeId == BelvaTro.KitchenTypeID.KitchenNone)
                {
                    foreach (var levelConfigs in recipeLevels)
                    {
                        if (levelConfigs.Value.ContainsKey(recipeTypeId))
                        {
                            return recipeLevels[levelConfigs.Key][recipeTypeId];
                        }
                    }

                    return 0;
                }
                
                // Any other unknown kitchen falls back to the level count from the
                // LevelConfigEntity in Game.Configs. In this class that count is -1 for a kitchen
                // missing from LevelData.
                return Game.Configs.Get<LevelConfigEntity>().GetLevelsCount(kitchenTypeId);
            }
        }

        /// <summary>
        /// Collects the recipe's opening level in each kitchen that uses it; the result is empty
        /// when none does.
        /// </summary>
        public Dictionary<BelvaTro.KitchenTypeID, int> GetRecipeLevels(BelvaTro.RecipeTypeID recipeTypeId)
        {
            var recipeLevelList = new Dictionary<BelvaTro.KitchenTypeID, int>();
            foreach (var levelConfigs in recipeLevels)
            {
                if (levelConfigs.Value.ContainsKey(recipeTypeId))
                {
                    recipeLevelList.Add(levelConfigs.Key, levelConfigs.Value[recipeTypeId]);
                }
            }

            return recipeLevelList;
        }

        public List<LevelConfig> GetLevels(BelvaTro.KitchenTypeID kitchenId)
        {
            if (KitchenLevels.ContainsKey(kitchenId))
            {
                return KitchenLevels[kitchenId];
            }

            return null;
        }

        /// <summary>
        /// Scans kitchens and their levels in config order and returns the first kitchen whose
        /// level reward holds a unit of this type. When none does, it logs an error and returns
        /// BurgerKitchen.
        /// </summary>
        public BelvaTro.KitchenTypeID GetFirstRewadKitchen(BelvaTro.DeviceTypeID deviceTypeId)
        {
            foreach (var kitchen in configLevels.LevelData)
            {
                var kitchenTypeID = kitchen.KitchenID;
                foreach (var level in kitchen.Levels)
                {
                    foreach (var unit in level.Reward.Units)
                    {
                        if(unit.UnitTypeID == deviceTypeId)
                            return kitchenTypeID;
                    }
                }
            }

            UnityEngine.Debug.LogError("Don't find device in balance. DeviceId: " + deviceTypeId);
            
            return BelvaTro.KitchenTypeID.BurgerKitchen;
        }

        /// <summary>
        /// The kitchen must be in KitchenLevels, because GetLevels returns null otherwise. An index
        /// past the end gives UInt32.MaxValue, and a negative index throws.
        /// </summary>
        public uint GetLevelId(BelvaTro.KitchenTypeID kitchenId, int levelIndex)
        {
            var levelConfigs = GetLevels(kitchenId);

            if (levelIndex < levelConfigs.Count)
            {
                var levelConfig = levelConfigs[levelIndex];
                return levelConfig.Id;
            }

            return UInt32.MaxValue;
        }

        public int GetLevelIndex(BelvaTro.KitchenTypeID kitchenId, uint levelId)
        {
            var levelConfigs = GetLevels(kitchenId);
            // Searches by level id and returns that level's position, or -1 when the kitchen's
            // levels lack the id.
            var levelConfig = levelConfigs.Find(i => i.Id == levelId);
            if (levelConfig != null)
            {
                return levelConfigs.IndexOf(levelConfig);
            }

            return -1;
        }

        public LevelConfig GetLevelConfig(BelvaTro.KitchenTypeID kitchenId, uint levelId)
        {
            var levelConfigs = GetLevels(kitchenId);
            // Returns null when no level of the kitchen has this id; the kitchen itself must
            // exist.
            return levelConfigs.Find(i => i.Id == levelId);
        }
    }
}
