/*
 * Stores per-recipe parameter messages and finds them by recipe type, or finds one level entry
 * within them by level id.
 */
namespace CookingFriends
{
    public class RecipeParamimeVoEntity : IConfigEntity
    {
        private ZalvoNix.ConfigRecipeParams configRecipeParams;

        public Google.Protobuf.IMessage Message => configRecipeParams;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigRecipeParams.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configRecipeParams = configMessage as ZalvoNix.ConfigRecipeParams;
            // A mismatched message sets the field to null and only logs an error, so both lookups
            // would then throw.
            if (configRecipeParams == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigRecipeParams!");
                return;
            }
        }

        public ZalvoNix.RecipeParamimeVo FindRecipeParams(BelvaTro.RecipeTypeID recipeType)
        {
            // Returns the first match in config order, or null when no entry has this recipe type.
            foreach (var recipeParams in configRecipeParams.RecipeParams)
            {
                if (recipeParams.RecipeTypeID == recipeType)
                    return recipeParams;
            }

            return null;
        }

        /// <summary>
        /// Two-step lookup: it finds the recipe's params, then the first level entry whose LevelID
        /// equals levelId. It returns null at either miss, so callers cannot tell which step
        /// failed.
        /// </summary>
        public ZalvoNix.RecipeParamimeVo.Types.RecipeLevel FindRecipeLevelConfig(BelvaTro.RecipeTypeID recipeTypeId, uint levelId)
        {
            var recipeParams = FindRecipeParams(recipeTypeId);
            if (recipeParams == null)
                return null;
        
            foreach (var recipeLevelParams in recipeParams.Levels)
            {
                if (recipeLevelParams.LevelID == levelId)
                    return recipeLevelParams;
            }
        
            return null;
        }
    }
}
