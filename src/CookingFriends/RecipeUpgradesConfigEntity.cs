/*
 * Stores the recipe upgrades config and finds the upgrade entry for a recipe type.
 */
namespace CookingFriends
{
    public class RecipeUpgradesConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigRecipeUpgrades configRecipeUpgrades;

        public Google.Protobuf.IMessage Message => configRecipeUpgrades;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigRecipeUpgrades.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configRecipeUpgrades = configMessage as ZalvoNix.ConfigRecipeUpgrades;
            // A message of another type leaves the field null and only logs an error, so
            // FindRecipeUpgrade would then dereference null.
            if (configRecipeUpgrades == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigRecipeUpgrades!");
                return;
            }
        }

        public ZalvoNix.RecipeUpgrade FindRecipeUpgrade(BelvaTro.RecipeTypeID recipeType)
        {
            // Returns the first entry in config order with this recipe type, or null.
            foreach (var recipeUpgrades in configRecipeUpgrades.RecipeUpgrades)
            {
                if (recipeUpgrades.RecipeTypeID == recipeType)
                    return recipeUpgrades;
            }

            return null;
        }
    }
}
