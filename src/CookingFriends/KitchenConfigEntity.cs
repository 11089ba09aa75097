/*
 * Keeps the kitchens config and finds the recipe types that every kitchen lists.
 */
using System;
using System.Collections.Generic;
using ZalvoNix;

namespace CookingFriends
{
    public class KitchenConfigEntity : IConfigEntity
    {
        /// <summary>
        /// Only recipe type ids 0 through 18 are checked, so higher ids are never reported as
        /// common.
        /// </summary>
        private const int RecipeTypeCount = 19;

        private ConfigKitchens configKitchens;

        public Google.Protobuf.IMessage Message => configKitchens;
        public Google.Protobuf.MessageParser MessageParser => ConfigKitchens.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configKitchens = configMessage as ConfigKitchens;
            if (configKitchens == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigKitchens!");
                return;
            }
        }

        public List<BelvaTro.RecipeTypeID> GetCommonRecipes()
        {
            List<BelvaTro.RecipeTypeID> recipesList = new List<BelvaTro.RecipeTypeID>();
            // A recipe is kept only if all kitchens contain it: kitchens {1,2,3} and {2,3,5} give
            // [2,3]. With no kitchens at all, isCommon stays true and all 19 ids are returned.
            for (BelvaTro.RecipeTypeID recipeTypeID = 0; (int)recipeTypeID < RecipeTypeCount; recipeTypeID++)
            {
                bool isCommon = true;
                foreach (KitchenConfig kitchen in configKitchens.Kitchens)
                {
                    isCommon &= kitchen.RecipeTypeIDs.Contains(recipeTypeID);
                }
                if (isCommon)recipesList.Add(recipeTypeID);
            }

            return recipesList;
        }
    }
}
