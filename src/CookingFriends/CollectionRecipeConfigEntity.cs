/*
 * Wraps the recipe-collection config and combines it with the player profile and other config
 * entities to answer collection questions. GetAvailableRecipesCount goes through every collection
 * and takes the recipes the player has collected. It counts those whose upgrade at their current
 * level the player can pay for and is allowed to make. IsKitchenCollectionFull compares one
 * collection's recipe list with the player's collected subset.
 */
using System.Collections.Generic;
using System.Linq;
using CookingFriends.Meta;
using Google.Protobuf;
using Google.Protobuf.Collections;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using MessageParser = Google.Protobuf.MessageParser;

namespace CookingFriends
{
    public class CollectionRecipeConfigEntity : IConfigEntity
    {
        private ConfigRecipeCollection configRecipeCollection;
        
        public IMessage Message
        {
            get { return configRecipeCollection; }
        }

        public MessageParser MessageParser
        {
            get { return ZalvoNix.ConfigRecipeCollection.Parser; }
        }

        public ConfigRecipeCollection Config
        {
            get { return configRecipeCollection; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configRecipeCollection = configMessage as ConfigRecipeCollection;
            if (configRecipeCollection == null)
            {
                Debug.LogError("Message is not ConfigRecipeCollection!");
            }
        }

        /// <summary>
        /// Calculate how many availible recipes got player.
        /// </summary>
        public int GetAvailableRecipesCount(KitchenTypeID kitchenTypeId)
        {
            int availibleRecipesCount = 0;

            foreach (CollectionConfig collectionConfig in configRecipeCollection.Collections)
            {
                List<RecipeTypeID> recipeTypeIds = collectionConfig.Recipes.ToList();
                List<Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(recipeTypeIds);
                foreach (Recipe recipe in collectedRecipes)
                {
                    LevelConfigEntity configLevel = Game.Configs.Get<LevelConfigEntity>();
                    KitchenTypeID recipeKitchenTypeId = configLevel.FindRecipeInKitchens(recipe.ID);
                    // A recipe whose kitchen is locked gets index -1 here, so recipeLevelIndex
                    // below becomes 0.
                    int playersCurrentLevelIndex = GetCurrentRecipeLevelIndex(recipeKitchenTypeId);

                    // This is the level index one step past the current one, and it is compared
                    // with the recipe's minimum level. Example: current index 2 gives 3, which
                    // passes when the required index is 3 or less.
                    int recipeLevelIndex = playersCurrentLevelIndex + 1;
                    RecipeUpgradesConfigEntity recipeUpgradesConfigEntity = Game.Configs
                        .Get<RecipeUpgradesConfigEntity>();
                    RecipeUpgrade recipeUpgrade = recipeUpgradesConfigEntity.FindRecipeUpgrade(recipe.ID);

                    // Picks the upgrade level whose LevelID equals the recipe's current Level. The
                    // result is null when the upgrade table has no such level.
                    RecipeUpgrade.Types.RecipeLevel recipeLevel = recipeUpgrade.Levels.ToList()
                        .Find(i => i.LevelID == recipe.Level);
                    int minPlayerLevelIndex = configLevel.GetRecipeLevel(recipe.ID, recipeKitchenTypeId);

                    // All four checks must hold: the level entry exists, gold covers its gold
                    // price, the next level index reaches the required one, and the recipe count
                    // covers the first recipe price entry. The null check comes first, so the
                    // later terms are skipped when there is no entry.
                    bool isRecipeReady = recipeLevel != null
                                         && Game.Profile.Gold.Value >= recipeLevel.Price.Gold()
                                         && recipeLevelIndex >= minPlayerLevelIndex
                                         && recipe.Count >= recipeLevel.Price.Recipes[0].Count;

                    if (isRecipeReady)
                    {
                        availibleRecipesCount++;
                    }
                }
            }

            return availibleRecipesCount;
        }

        /// <summary>
        /// Returns -1 for a locked kitchen instead of reading its stats.
        /// </summary>
        private int GetCurrentRecipeLevelIndex(KitchenTypeID recipeKitchenId)
        {
            return Game.Profile.KitchenSpace.IsKitchenUnlocked(recipeKitchenId)
                ? Game.Profile.Stats.GetLevelIndex(recipeKitchenId)
                : -1;
        }

        /// <summary>
        /// Uses the first collection whose CollectionTypeID equals the kitchen, and returns false
        /// when none matches.
        /// </summary>
        public bool IsKitchenCollectionFull(KitchenTypeID kitchenTypeId)
        {
            RepeatedField<CollectionConfig> collectionConfigs = configRecipeCollection.Collections;
            CollectionConfig targetCollection = null;

            foreach (CollectionConfig recipeCollection in collectionConfigs)
            {
                if (recipeCollection.CollectionTypeID == kitchenTypeId)
                {
                    targetCollection = recipeCollection;
                    break;
                }
            }

            if (targetCollection == null)
            {
                return false;
            }

            List<RecipeTypeID> recipeTypeIds = targetCollection.Recipes.ToList();
            List<Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(recipeTypeIds);

            // The collection counts as full when the collected subset is at least as long as the
            // recipe list.
            return collectedRecipes.Count >= recipeTypeIds.Count;
        }
    }
}
