/*
 * Stores the game recipe config and keeps a sorted list of its recipes in Recipes, while
 * FindRecipe searches the message in its original order.
 */
using System;
using System.Collections.Generic;

namespace CookingFriends {
    
    public class RecipeConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigGameRecipe configGameRecipe;

        public Google.Protobuf.IMessage Message => configGameRecipe;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigGameRecipe.Parser;
        public List<ZalvoNix.RecipeConfig> Recipes { get; private set; }
        
        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configGameRecipe = configMessage as ZalvoNix.ConfigGameRecipe;
            if (configGameRecipe == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigGameRecipe!");
                return;
            }

            // Building a new list means that sorting it leaves the message's recipe order
            // unchanged.
            Recipes = new List<ZalvoNix.RecipeConfig>(configGameRecipe.Recipes);
            Recipes.Sort(CompareRecipeConfigs);
        }

        public ZalvoNix.RecipeConfig FindRecipe(BelvaTro.RecipeTypeID recipeType)
        {
            foreach (var recipe in configGameRecipe.Recipes)
            {
                if (recipe.RecipeTypeID == recipeType)
                    return recipe;
            }
            return null;
        }

        private static int CompareRecipeConfigs(ZalvoNix.RecipeConfig a, ZalvoNix.RecipeConfig b)
        {
            // The bool term is scaled by -2. With CompareTo results of -1, 0 or 1, recipes with
            // StopMixingWhenMatched set therefore come first, and the type id orders only recipes
            // with equal flags: true type 5 against false type 1 gives 1 - 2 = -1.
            return a.RecipeTypeID.CompareTo(b.RecipeTypeID) + a.StopMixingWhenMatched.CompareTo(b.StopMixingWhenMatched) * -2;
        }
    }
}
