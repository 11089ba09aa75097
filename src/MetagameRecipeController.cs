/*
 * Reads reward recipes for regular and special co-op levels from config, and matches lists of
 * product states against recipe and mix-product configs. CanMix asks whether the current products
 * plus the new ones still fit inside some recipe or mix product. FindRecipe asks which recipe the
 * products form exactly. Both compare a config component with a product state through IsEqual.
 */
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using BelvaTro;
using ZalvoNix;

public class MetagameRecipeController
{
    private Dictionary<KitchenTypeID, Dictionary<RecipeTypeID, int>> recipeLevels;

    /// <summary>
    /// Turns the level index into a level id before reading the config; the result keeps config
    /// order and duplicates, and is empty when the level has no reward.
    /// </summary>
    public List<RecipeTypeID> GetRewardRecipesForLevel(KitchenTypeID kitchenTypeId, int levelIndex)
    {
        uint levelIndexInt = Game.Configs.Get<LevelConfigEntity>().GetLevelId(kitchenTypeId, levelIndex);
        LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelIndexInt);
        List<RecipeTypeID> rewardRecipes = new List<RecipeTypeID>();
        if (levelConfig.Reward != null)
        {
            for (int i = 0; i < levelConfig.Reward.Recipes.Count; i++)
            {
                rewardRecipes.Add(levelConfig.Reward.Recipes[i].RecipeTypeID);
            }
        }
        return rewardRecipes;
    }  
    
    /// <summary>
    /// Works like GetRewardRecipesForLevel, but the special co-op config is looked up directly by
    /// level id, with no index conversion.
    /// </summary>
    public List<RecipeTypeID> GetRewardRecipesForSpecialLevel(uint levelId)
    {
        SpecialCoopLevelConfig levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
        List<RecipeTypeID> rewardRecipes = new List<RecipeTypeID>();
        if (levelConfig.Reward != null)
        {
            for (int i = 0; i < levelConfig.Reward.Recipes.Count; i++)
            {
                rewardRecipes.Add(levelConfig.Reward.Recipes[i].RecipeTypeID);
            }
        }
        return rewardRecipes;
    }  

    /// <summary>
    /// Static scratch list shared by all instances; CanMix clears it before each of its returns, so
    /// every call starts from an empty list.
    /// </summary>
    private static List<ProductState> tempProductsMix = new List<ProductState>();

    public bool CanMix(List<ProductState> currentProducts, List<ProductState> newProducts)
    {
        tempProductsMix.AddRange(currentProducts);
        tempProductsMix.AddRange(newProducts);

        foreach (var recipe in Game.Configs.Get<RecipeConfigEntity>().Recipes)
        {
            // This check looks only at the current products: if they already form this recipe and
            // the recipe stops mixing, the method answers false at once, before any later recipe
            // or mix product is tried.
            bool complete = IsMatchRecipe(recipe, currentProducts);
            if (recipe.StopMixingWhenMatched && complete)
            {
                tempProductsMix.Clear();
                return false;
            }
            
            // The mix must be a sub-multiset of the recipe. Example: components A, A, B with mix
            // A, B give 1 ≤ 2 and 1 ≤ 1, so true; mix B, B gives 2 ≤ 1, so false. An empty mix
            // leaves this true.
            bool recipeMatched = true;
            foreach (var product in tempProductsMix)
            {
                var p = product;
                int requestCount = recipe.Components.Count(i => IsEqual(i, p));
                int presentCount = tempProductsMix.Count(i => i == p);
                recipeMatched &= presentCount <= requestCount;
                if (!recipeMatched)
                    break;
            }

            if (recipeMatched)
            {
                tempProductsMix.Clear();
                return true;
            }
        }
        
        foreach (var mixProduct in Game.Configs.Get<MixProductConfigEntity>().Config.MixProducts)
        {
            bool productMatched = true;
            foreach (var product in tempProductsMix)
            {
                var p = product;
                int requestCount = mixProduct.Components.Count(i => IsEqual(i, p));
                int presentCount = tempProductsMix.Count(i => i == p);
                productMatched &= presentCount <= requestCount;
                if (!productMatched)
                    break;
            }

            if (productMatched)
            {
                tempProductsMix.Clear();
                return true;
            }
        }
        tempProductsMix.Clear();
        return false;
    }

    /// <summary>
    /// Lengths must match and each product must match some component, but multiplicities are not
    /// compared, so present A, A passes against components A, B.
    /// </summary>
    private static bool IsMatchRecipe(ZalvoNix.RecipeConfig recipe, List<ProductState> currentProducts)
    {
        if (currentProducts.Count != recipe.Components.Count)
            return false;
        foreach (var product in currentProducts)
        {
            if (!recipe.Components.Any(i => IsEqual(i, product)))
            {
                return false;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Gives false if either side is null; otherwise type ids, stage counts and each stage position
    /// by position must all agree, so the same stages in another order do not match.
    /// </summary>
    public static bool IsEqual(ProductStages s1, ProductState s2)
    {
        bool equal = !Equals(s1, null) && !Equals(s2, null);
        if (equal)
            equal &= s1.ProductTypeID == s2.productType;
        if (equal)
            equal &= s1.Stages.Count == s2.processStages.Count;
        if (equal)
        {
            for (int i = 0; i < s1.Stages.Count; i++)
            {
                equal &= s1.Stages[i] == s2.processStages[i];
            }
        }

        return equal;
    }

    /// <summary>
    /// Needs an exact multiset match. Example: products A, A, B against components A, B, A give 2
    /// == 2 and 1 == 1, so that recipe is returned. The first match in config order wins;
    /// RecipeNone means none matched.
    /// </summary>
    public RecipeTypeID FindRecipe(List<ProductState> products)
    {
        var recipes = Game.Configs.Get<RecipeConfigEntity>().Recipes;

        foreach (var recipe in recipes)
        {
            if (recipe.Components.Count != products.Count)
                continue;
            bool recipeMatched = true;

            foreach (var product in products)
            {
                var p = product;
                int requestCount = recipe.Components.Count(i => IsEqual(i, p));
                int presentCount = products.Count(i => i == p);
                recipeMatched &= presentCount == requestCount;
                if (!recipeMatched)
                    break;
            }
            if (recipeMatched)
            {
                return recipe.RecipeTypeID;
            }
        }
        return RecipeTypeID.RecipeNone;
    }
}
