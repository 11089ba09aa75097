/*
 * A popup that sells, for gems, the recipe cards still missing for a recipe's current upgrade
 * level. Initialize looks up the profile recipe and its level config, closes the popup if either
 * is missing, and prices the gap at the gem rate for the given rarity. BuyMissingRecipes checks
 * the gems again, builds a recipe reward and a gem price, and sends an exchange. The callback
 * closes popups, runs the finish action on success, and sends analytics.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class BuyMissingRecipesWindow : BaseWindow
    {
        [SerializeField]
        private Text rewardText;

        [SerializeField]
        private Image rewardIcon;

        [SerializeField]
        private Text priceText;

        /// <summary>
        /// Optional. It is cleared after every exchange reply, so it runs at most once.
        /// </summary>
        private Action finishAction;

        private TelteVio.Recipe recipe;

        private ZalvoNix.RecipeUpgrade.Types.RecipeLevel recipeLevel;

        private double rarityPrice;

        private double recipePrice;

        public void Initialize(BelvaTro.RecipeTypeID recipeTypeId, BelvaTro.RarityTypeID rarityTypeId, Sprite recipeIcon, Action finishAction = null)
        {
            this.finishAction = finishAction;
            this.rewardIcon.sprite = recipeIcon;

            this.recipe = Game.Profile.Recipes.GetRecipeData(recipeTypeId);
            var levels = Game.Configs.Get<RecipeUpgradesConfigEntity>().FindRecipeUpgrade(recipeTypeId);
            // Picks the config level whose id equals the recipe's current level. The null check
            // inside the lambda stops this from throwing when the recipe is missing, so the error
            // branch below can report it.
            this.recipeLevel = levels.Levels.ToList().Find(i => this.recipe != null && i.LevelID == this.recipe.Level);

            if (this.recipe == null)
            {
                Debug.LogError("Recipe can't be null");
                Game.Windows.CloseTopPop();
                return;
            }

            if (this.recipeLevel == null)
            {
                Debug.LogError("Level can't be null");
                Game.Windows.CloseTopPop();
                return;
            }

            this.rarityPrice = Game.Configs.Get<ExchangeRatesConfigEntity>().GetRateByType(BelvaTro.ExchangeType.GemToRecipe, rarityTypeId);
            // The first recipe entry in the level price gives the required count. For example, at
            // a rate of 2.5 with 10 needed and 4 owned, the price is 15 gems for 6 cards.
            this.recipePrice = this.rarityPrice * (this.recipeLevel.Price.Recipes[0].Count - this.recipe.Count);
            this.priceText.text = this.recipePrice.ToString(CultureInfo.InvariantCulture);
            // Shows the same difference, for example "x6".
            this.rewardText.text = "x" + (this.recipeLevel.Price.Recipes[0].Count - this.recipe.Count);

            var color = Game.Profile.Gems.Value < this.recipePrice ? Color.red : Color.white;
            this.priceText.color = color;
        }

        public override void OnClose()
        {	
        }

        public override void UpdateWindow()
        {
        }

        [UsedImplicitly]
        public void BuyMissingRecipes()
        {
            // Checked again here because the balance can change after Initialize.
            if (Game.Profile.Gems.Value < this.recipePrice)
            {
                SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough gems", "FlyingTextShop");
                return;
            }

            var reward = new ZalvoNix.RecipeReward();
            reward.Count = this.recipeLevel.Price.Recipes[0].Count - this.recipe.Count;
            reward.RecipeTypeID = this.recipe.ID;
            reward.LevelID = this.recipe.Level;

            var common = new ZalvoNix.Reward();
            common.Recipes.Add(reward);

            var gemsToken = new ZalvoNix.Token();
            // The cast drops any fraction, so a price of 15.5 sends a count of 15.
            gemsToken.Count = (uint)this.recipePrice;
            gemsToken.TokenTypeID = BelvaTro.TokenTypeID.Gem;
            var price = new ZalvoNix.Price();
            price.Tokens.Add(gemsToken);

            Game.Gizmo.CfglService.MakeExchange(BelvaTro.ExchangeType.GemToRecipe, price, common, delegate(int code, DradeRix.MakeExchangeResponse response)
                {
                    // Closes this popup for any reply. On success with a finish action, a second
                    // CloseTopPop also closes the popup beneath it before the action runs.
                    Game.Windows.CloseTopPop();
                    if (response != null)
                    {
                        if (this.finishAction != null)
                        {
                            Game.Windows.CloseTopPop();
                            this.finishAction();
                        }
                    }

                    this.finishAction = null;

                    var parameters = new List<object>
                    {
                        (uint)reward.RecipeTypeID, reward.Count
                    };
                    // Analytics are sent whether or not the exchange returned a response.
                    CFAnalytic.SpendVirtualCurrency("crystals", "buy_recipe", gemsToken.Count, Game.Profile.Gems.Value, parameters);
                    CFAnalytic.EarnRecipe((uint)reward.RecipeTypeID, reward.Count, "buy_for_gems", new List<object>());
                });
        }

        public void Close()
        {
            Game.Windows.CloseTopPop();
        }
    }
}
