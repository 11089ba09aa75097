/*
 * Fills the upgrade panel of an owned recipe. It shows the current and next gold reward and two
 * progress bars scaled against the reward of the highest level. It shows the gold cost of the
 * upgrade, tinted by whether the profile's gold covers it, and grays the panel when too few copies
 * are owned. Everything is looked up from the profile's recipe data and three config tables, keyed
 * by the recipe id in the second argument.
 */
using System.Linq;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class RecipeInfoUnlockedState : SpecialUiStateLogic
    {
        [SerializeField] private Text recipePriceText;
        [SerializeField] private Text maxRecipePriceText;
        [SerializeField] private Text fromPrice;
        [SerializeField] private Text toPrice;
        [SerializeField] private ScaleProgress recipePriceProgress;
        [SerializeField] private ScaleProgress recipeNextPriceProgress;
        [SerializeField] private Color moneyGood;
        [SerializeField] private Color moneyBad;
        [SerializeField] private Text upgradePrice;
        [SerializeField] private GrayscaleAnimator grayscaleAnimator;

        public override void Execute(object[] args = null)
        {
            if (args == null)
            {
                Debug.LogError("Need two input args!");
                return;
            }

            var kitchenTypeId = (KitchenTypeID) args[0];
            var recipeId = (RecipeTypeID) args[1];

            var recipe = Game.Profile.Recipes.GetRecipeData(recipeId);
            var levelUpgradeConfig = Game.Configs.Get<RecipeUpgradesConfigEntity>();
            var recipeUpgrade = levelUpgradeConfig.FindRecipeUpgrade(recipeId);
            var recipeLevelIndex = recipe.Level;
            var recipeParamimeVo = Game.Configs.Get<RecipeParamimeVoEntity>();
            var paramimeVo = recipeParamimeVo.FindRecipeParams(recipeId);
            var recipeLevelModel =
                paramimeVo.Levels.ToList().Find(i => i.LevelID == recipeLevelIndex);
            var recipeLevelNextModel =
                paramimeVo.Levels.ToList().Find(i => i.LevelID == recipeLevelIndex + 1);
            // The reference for both bars is the reward of the entry with the largest LevelID, in
            // whatever order the config lists them.
            var recipeLevelLastModel = paramimeVo.Levels.OrderBy(i => i.LevelID).Last();

            var upgradeLevelModel = recipeUpgrade.Levels.ToList().Find(i => i.LevelID == recipeLevelIndex);

            recipePriceText.text = recipeLevelModel.Reward.Gold() + " > " + recipeLevelNextModel.Reward.Gold();
            fromPrice.text = recipeLevelModel.Reward.Gold().ToString();
            toPrice.text = recipeLevelNextModel.Reward.Gold().ToString();
            // Worked example: rewards of 20 now, 30 next and 100 at the last level give bars of
            // 0.2 and 0.3.
            recipePriceProgress.Value = (float) recipeLevelModel.Reward.Gold() / recipeLevelLastModel.Reward.Gold();
            recipeNextPriceProgress.Value =
                (float) recipeLevelNextModel.Reward.Gold() / recipeLevelLastModel.Reward.Gold();
            upgradePrice.text = upgradeLevelModel.Price.Gold().ToString();
            upgradePrice.color = (Game.Profile.Gold.Value >= upgradeLevelModel.Price.Gold()) ? moneyGood : moneyBad;

            // Only the first recipe cost entry is checked. Owning fewer copies than it asks for
            // grays the panel out; otherwise grayscale is reset to 0 so a reused panel doesn't
            // keep an earlier gray state.
            if (recipe.Count < upgradeLevelModel.Price.Recipes[0].Count)
            {
                grayscaleAnimator.Grayscale = 1f;
                return;
            }

            grayscaleAnimator.Grayscale = 0f;
        }
    }
}
