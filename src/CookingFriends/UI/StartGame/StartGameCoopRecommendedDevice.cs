/*
 * Picks one recipe from the player's collection to suggest upgrading before a special co-op level,
 * and shows its icon. TryShowRecommendPanel keeps the recipes the level's customers order that the
 * player has collected in unlocked kitchens, counting how often each is ordered.
 * CalculateRecipesWeight scores each recipe by the gold reward gained per gold spent on its
 * upgrade, multiplied by that count, and sorts the best first. The tied best scores are narrowed
 * to those whose RecipesUpgradeCount reaches RecipesUpgradeNeed, or all of them are kept if none
 * qualify. The cheapest upgrade wins, and a random choice breaks any remaining tie. The chosen
 * recipe ID is stored so InstallItem can open the collection window on it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class StartGameCoopRecommendedDevice : MonoBehaviour
    {
        [UsedImplicitly] [SerializeField] private Image recipeIcon;

        /// <summary>
        /// Рецепт, за которым пойдет пользователь
        /// </summary>
        private RecipeTypeID recommendedRecipeType;

        /// <summary>
        /// Пытается показать рекомендованное устройство для прохождения
        /// </summary>
        /// <param name="levelConfig">Конфиг уровня</param>
        /// <returns>Было ли рекомендовано устройств</returns>
        public bool TryShowRecommendPanel(ZalvoNix.SpecialCoopLevelConfig levelConfig)
        {
            // The panel is hidden first, so every false return leaves it hidden. It is shown again
            // only after the icon and the recipe ID are set.
            gameObject.SetActive(false);
            // The list is empty when no recipe the level orders is in the player's collection from
            // an unlocked kitchen with an upgrade entry at its current level.
            List<LevelRecipeContainer> availableRecipes = GetAvailableRecipes(levelConfig);

            if (availableRecipes.Count == 0)
            {
                return false;
            }

            LevelRecipeContainer availableRecipe = GetRecommendedRecipe(availableRecipes);

            if (availableRecipe == null)
            {
                return false;
            }

            recipeIcon.sprite = Game.Configs.RecipeDB.GetSprite(availableRecipe.Recipe.ID);
            // Kept for InstallItem, which opens the collection window on this recipe. Until a call
            // here succeeds, the field holds its default value.
            recommendedRecipeType = availableRecipe.Recipe.ID;
            gameObject.SetActive(true);

            return true;
        }

        private LevelRecipeContainer GetRecommendedRecipe(List<LevelRecipeContainer> availableRecipes)
        {
            // Scores every candidate and sorts the list in place, highest Weight first. All later
            // steps rely on that order.
            CalculateRecipesWeight(ref availableRecipes);

            if (availableRecipes.Count == 1)
            {
                return availableRecipes[0];
            }

            // Only the leading run of equal top weights is kept. For example, weights 2.5, 2.5 and
            // 1.0 keep the first two.
            List<LevelRecipeContainer> maxWeigths = CalculateMaxWeights(availableRecipes);
            // Narrows the tied leaders to those whose RecipesUpgradeCount already reaches
            // RecipesUpgradeNeed.
            List<LevelRecipeContainer> recipesAvailableRecipesCount = GetRecipesAvailableRecipesCount(maxWeigths);

            if (recipesAvailableRecipesCount.Count == 1)
            {
                return recipesAvailableRecipesCount[0];
            }

            // If no leader meets its requirement, the cheapest upgrade is picked among all
            // leaders; otherwise only among those that meet it. In both cases a remaining price
            // tie is broken at random.
            if (recipesAvailableRecipesCount.Count == 0)
            {
                List<LevelRecipeContainer> recipes = GetMinimumUpgradePriceRecipes(maxWeigths);

                if (recipes.Count == 1)
                {
                    return recipes[0];
                }

                return GetRandomRecipe(recipes);
            }
            else
            {
                List<LevelRecipeContainer> recipes = GetMinimumUpgradePriceRecipes(recipesAvailableRecipesCount);

                if (recipes.Count == 1)
                {
                    return recipes[0];
                }

                return GetRandomRecipe(recipes);
            }
        }

        private LevelRecipeContainer GetRandomRecipe(List<LevelRecipeContainer> recipes)
        {
            // Unity's integer Random.Range excludes the upper bound, so the index always falls
            // inside the list. The list must not be empty.
            int index = Random.Range(0, recipes.Count);
            return recipes[index];
        }
        
        /// <summary>
        /// Возвращает рецепты, улучшение которых дешевле других
        /// </summary>
        /// <param name="recipes">доступные рецепты</param>
        /// <returns>Рецепты, улучшение которых дешевле других</returns>
        private List<LevelRecipeContainer> GetMinimumUpgradePriceRecipes(List<LevelRecipeContainer> recipes)
        {
            List<LevelRecipeContainer> currentContainers = new List<LevelRecipeContainer>();
            // Needs a non-empty list. The strict less-than keeps the first of several equally
            // cheap recipes as the reference.
            LevelRecipeContainer currentContainer = recipes[0];

            foreach (LevelRecipeContainer recipe in recipes)
            {
                if (recipe.Price < currentContainer.Price)
                {
                    currentContainer = recipe;
                }
            }
            
            currentContainers.Add(currentContainer);

            // Adds every other recipe whose Price matches the minimum within Mathf.Epsilon. Index
            // 0 needs no check here, because if it has the minimum price it is already the
            // reference. For example, prices 30, 20, 20, 50 yield the recipes at indices 1 and 2.
            for (int i = 0; i < recipes.Count - 1; i++)
            {
                LevelRecipeContainer nextRecipe = recipes[i + 1];
                
                // The ID check keeps the reference recipe from being added a second time.
                if (currentContainer.Recipe.ID != nextRecipe.Recipe.ID
                    && System.Math.Abs(currentContainer.Price - nextRecipe.Price) < Mathf.Epsilon)
                {
                    currentContainers.Add(nextRecipe);
                }
            }

            return currentContainers;
        }

        /// <summary>
        /// Возвращает рецепты с максимальной выгодностью
        /// </summary>
        /// <param name="availableRecipes">Доступные рецепты, отсортированные по выгодности</param>
        /// <returns>Рецепты с максимальной выгодностью</returns>
        private List<LevelRecipeContainer> CalculateMaxWeights(List<LevelRecipeContainer> availableRecipes)
        {
            // Expects a non-empty list sorted by Weight from highest to lowest, so the first entry
            // always has the top weight.
            var recipes = new List<LevelRecipeContainer>() {availableRecipes[0]};

            for (int i = 0; i < availableRecipes.Count - 1; i++)
            {
                // Weights are floats, so equality is tested within Mathf.Epsilon. The loop stops
                // at the first lower weight.
                if (System.Math.Abs(availableRecipes[i].Weight - availableRecipes[i + 1].Weight) < Mathf.Epsilon)
                {
                    recipes.Add(availableRecipes[i + 1]);
                }
                else
                {
                    break;
                }
            }

            return recipes;
        }

        private List<LevelRecipeContainer> GetRecipesAvailableRecipesCount(List<LevelRecipeContainer> maxWeigths)
        {
            List<LevelRecipeContainer> containers = new List<LevelRecipeContainer>();

            foreach (var container in maxWeigths)
            {
                // Keeps a recipe only when its RecipesUpgradeCount is at least RecipesUpgradeNeed.
                // Equal values qualify.
                if (container.RecipesUpgradeCount >= container.RecipesUpgradeNeed)
                {
                    containers.Add(container);
                }
            }

            return containers;
        }

        /// <summary>
        /// Расчитывает выгодность рецепта
        /// </summary>
        /// <param name="availableRecipes">Доступные рецепты</param>
        private void CalculateRecipesWeight(ref List<LevelRecipeContainer> availableRecipes)
        {
            var recipeParams = Game.Configs.Get<RecipeParamimeVoEntity>();
            var recipeUpgradesConfig = Game.Configs.Get<RecipeUpgradesConfigEntity>();

            foreach (var availableRecipe in availableRecipes)
            {
                RecipeParamimeVo config = recipeParams.FindRecipeParams(availableRecipe.Recipe.ID);

                // These are the level entries for the recipe's current level and for the next one.
                // A missing next level means the recipe cannot be upgraded further.
                var currentRecipeLevel = config.Levels.ToList().Find(i => i.LevelID == availableRecipe.Recipe.Level);

                var recipeLevel = config.Levels.ToList().Find(i => i.LevelID == availableRecipe.Recipe.Level + 1);

                if (recipeLevel == null)
                {
                    // -1 marks a recipe with no next level. Its Price and upgrade fields stay
                    // unset, and the descending sort places it after every recipe with a higher
                    // weight.
                    availableRecipe.Weight = -1;
                    continue;
                }

                var upgradeConfig = recipeUpgradesConfig.FindRecipeUpgrade(availableRecipe.Recipe.ID);
                // Every candidate has an upgrade entry at its current level, because
                // GetCollectedRecipes drops recipes that lack one.
                var upgradeLevel = upgradeConfig.Levels.ToList().Find(i => i.LevelID == availableRecipe.Recipe.Level);
                int differenceInCost = (int) recipeLevel.Reward.Gold() - (int) currentRecipeLevel.Reward.Gold();
                // Weight is the gold reward gained by one upgrade, times how often the level
                // orders the recipe, divided by the upgrade's gold price. For example, a reward of
                // 10 now and 14 next (gain 4), ordered 3 times, with a price of 6, gives 4 * 3 / 6
                // = 2.0. The multiplication is done in integers and the division in float.
                availableRecipe.Weight = differenceInCost * availableRecipe.Count / (float) upgradeLevel.Price.Gold();
                availableRecipe.RecipesUpgradeCount = availableRecipe.Recipe.Count;
                // Only the first recipe requirement of the upgrade price is read.
                availableRecipe.RecipesUpgradeNeed = upgradeLevel.Price.Recipes[0].Count;
                availableRecipe.Price = upgradeLevel.Price.Gold();
            }

            // List.Sort uses LevelRecipeContainer.CompareTo, which orders by Weight from highest
            // to lowest.
            availableRecipes.Sort();
        }

        /// <summary>
        /// Возвращает колоду доступных рецептов
        /// </summary>
        /// <returns>колода доступных рецептов</returns>
        private List<LevelRecipeContainer> GetAvailableRecipes(ZalvoNix.SpecialCoopLevelConfig levelConfig)
        {
            List<LevelRecipeContainer> recipes = new List<LevelRecipeContainer>();

            // Each customer's recipes are appended with repeats, so a recipe ordered by several
            // customers appears several times.
            List<RecipeTypeID> levelRecipes = GetLevelRecipes(levelConfig);
            // These containers are built anew on each call, so the Count increments below never
            // carry over between calls.
            var collectionRecipes = GetCollectedRecipes();

            foreach (var levelRecipe in levelRecipes)
            {
                foreach (var recipe in collectionRecipes)
                {
                    // A level recipe the player has not collected matches nothing and is dropped.
                    if (levelRecipe == recipe.Recipe.ID)
                    {
                        LevelRecipeContainer existingContainer =
                            recipes.Find(container => container.Recipe.ID == recipe.Recipe.ID);

                        if (existingContainer == null)
                        {
                            // The collection's own container object is added, with Count starting
                            // at 1.
                            recipes.Add(recipe);
                        }
                        else
                        {
                            // recipe is the same object already in the result, because collected
                            // containers are unique per ID, so this raises that entry's Count. For
                            // example, a level listing A, B, A gives A a Count of 2 and B a Count
                            // of 1.
                            recipe.Count++;
                        }
                    }
                }
            }

            return recipes;
        }

        /// <summary>
        /// Возвращает список рецептов, используемый в уровне
        /// </summary>
        /// <param name="levelConfig">Конфиг уровня</param>
        /// <returns>Список рецептов, используемый в уровне</returns>
        private List<RecipeTypeID> GetLevelRecipes(ZalvoNix.SpecialCoopLevelConfig levelConfig)
        {
            List<RecipeTypeID> recipes = new List<RecipeTypeID>();

            foreach (var customer in levelConfig.Customers)
            {
                foreach (var recipe in customer.Recipes)
                {
                    recipes.Add(recipe);
                }
            }

            return recipes;
        }

        /// <summary>
        /// Возвращает колоду рецептов, доступных пользователю
        /// </summary>
        /// <returns>колода рецептов, доступных пользователю</returns>
        private List<LevelRecipeContainer> GetCollectedRecipes()
        {
            List<LevelRecipeContainer> recipes = new List<LevelRecipeContainer>();

            var collectionConfig = Game.Configs.Get<CollectionRecipeConfigEntity>();
            var collections = collectionConfig.Config.Collections;

            foreach (var collection in collections)
            {
                // The base (burger) kitchen collection always counts as unlocked. Other collections count
                // only if the player has unlocked that kitchen.
                bool unlocked = collection.CollectionTypeID == KitchenTypeID.BurgerKitchen ||
                                Game.Profile.KitchenSpace.IsKitchenUnlocked(collection.CollectionTypeID);

                if (!unlocked)
                {
                    continue;
                }

                // Only those recipes of this collection that the player has collected come back.
                List<Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(collection.Recipes.ToList());

                foreach (var recipe in collectedRecipes)
                {
                    LevelRecipeContainer recipeContainer =
                        recipes.Find(container => container.Recipe.ID == recipe.ID);
                    
                    var upgradeConfig = Game.Configs.Get<RecipeUpgradesConfigEntity>();
                    var upgradeLevel = upgradeConfig.FindRecipeUpgrade(recipe.ID);
                    // Recipes without an upgrade entry at their current level are skipped. This
                    // lets CalculateRecipesWeight read that entry without a null check.
                    var recipeUpgradeConfig = upgradeLevel.Levels.ToList().Find(i => i.LevelID == recipe.Level);
                    
                    if (recipeContainer == null && recipeUpgradeConfig != null)
                    {
                        recipes.Add(new LevelRecipeContainer(recipe));
                    }
                }
            }

            return recipes;
        }

        /// <summary>
        /// Вызывается по открытию окна рекомендованного предмета
        /// </summary>
        public void InstallItem()
        {
            // The window instance is fetched, made the active window, and then pointed at the
            // stored recipe.
            var collectionWindow = Game.Windows.GetWindow<CollectionWindow>();
            Game.Windows.SetWindow<CollectionWindow>();

            collectionWindow.OpenRecipeInfo(recommendedRecipeType);
        }

        /// <summary>
        /// Контерер данных для сортировки рецептов по рекомендуемой ценности для игрока
        /// </summary>
        private class LevelRecipeContainer : System.IComparable<LevelRecipeContainer>
        {
            /// <summary>
            /// Данные рецепта
            /// </summary>
            public Recipe Recipe { get; private set; }

            /// <summary>
            /// Количество упоминаний в уровне
            /// </summary>
            public int Count { get; set; }

            /// <summary>
            /// Число апгрейдов
            /// </summary>
            public float RecipesUpgradeCount { get; set; }

            /// <summary>
            /// Сколько требуется для открытия апгрейда
            /// </summary>
            public float RecipesUpgradeNeed { get; set; }

            /// <summary>
            /// Выгодность рецепта
            /// </summary>
            public float Weight { get; set; }

            /// <summary>
            /// Gold price of the upgrade from the recipe's current level. It is set in
            /// CalculateRecipesWeight.
            /// </summary>
            public float Price { get; set; }

            public LevelRecipeContainer(Recipe recipe)
            {
                Recipe = recipe;
                // Count is the number of times the level orders this recipe. GetAvailableRecipes
                // raises it for each repeat.
                Count = 1;
            }

            public int CompareTo(LevelRecipeContainer other)
            {
                if (ReferenceEquals(this, other))
                {
                    return 0;
                }

                if (ReferenceEquals(null, other))
                {
                    return 1;
                }

                // The operands are swapped so that an ascending sort puts the highest Weight
                // first.
                return other.Weight.CompareTo(Weight);
            }
        }
    }
}

namespace CookingFriends.UI.StartGame
{
    /// <summary>
    /// Describes one shop item for the start-game banner: its kind, its typed ID stored as an int
    /// for GetSprite to cast back, and the name used to select the item in the shop.
    /// </summary>
    public class ShopContentContainer
    {
        public ShopContentContainer(ShopContentEnum contentEnum, int enumId, string typeName)
        {
            ShopContentEnum = contentEnum;
            EnumId = enumId;
            TypeName = typeName;
        }

        public ShopContentEnum ShopContentEnum { get; private set; }
        public int EnumId { get; private set; }
        public string TypeName { get; private set; }
    }
}
