/*
 * Shows the recipes won from a chest one at a time, each with its rarity, count, kitchen and
 * upgrade progress. Execute takes a book sprite, a reward list and the recipes owned before
 * opening, and pushes every reward recipe onto a stack. It then calls OnClickDown(null) so the
 * first recipe appears without a click. Each later background click either finishes the running
 * fly animation or pops the next recipe and fills the panel. The progress panel is one of four
 * state containers, built once on first use and keyed by State. When the stack is empty, the click
 * handler unsubscribes and calls OnClose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.Animators;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class OpenChestSpecialState : SpecialUiStateLogic
    {
        /// <summary>
        /// Chooses the progress panel: Locked when the kitchen level is too low or the unlock level
        /// is negative, Max when the recipe has no upgrade entry for its current level, New when
        /// the owned count reaches the first price, and Active otherwise.
        /// </summary>
        public enum State
        {
            Active,
            Locked,
            New,
            Max
        }

        /// <summary>
        /// Pairs a kitchen id with the colour used for the kitchen name text; SetKitchenTextColor
        /// looks entries up by TypeId.
        /// </summary>
        [Serializable]
        public class KitchenColor
        {
            public KitchenTypeID TypeId;
            public Color Color;
        }

        [SerializeField]
        [UsedImplicitly]
        private Image bookImage;
        [SerializeField]
        private ScaleObjectAnimator scaleBookAnimator;

        [SerializeField]
        [UsedImplicitly]
        private Image recipeImage;
        [SerializeField]
        [UsedImplicitly]
        private Image kitchenImage;
        [SerializeField]
        [UsedImplicitly]
        private Text bookCountText;
        [SerializeField]
        [UsedImplicitly]
        private Text kitchenNameText;
        [SerializeField]
        [UsedImplicitly]
        private Text recipeCountText;
        [SerializeField]
        [UsedImplicitly]
        private Text newRecipeText;
        [SerializeField]
        [UsedImplicitly]
        private Image recipeCountImage;
        [SerializeField]
        [UsedImplicitly]
        private Text recipeNameText;
        [SerializeField]
        [UsedImplicitly]
        private Text recipeRarityText;
        [SerializeField]
        [UsedImplicitly]
        private GameObject recipeDataObject;

        [SerializeField]
        [UsedImplicitly]
        private WindowsBackground windowsBackground;
        [SerializeField]
        [UsedImplicitly]
        private Transform recipeFlyEndAnchor;
        [SerializeField]
        [UsedImplicitly]
        private ObjectFlyAnimationModule recipeFlyAnimationModule;

        [SerializeField]
        [UsedImplicitly]
        private List<DataContainer> statesObjects;

        [SerializeField]
        [UsedImplicitly]
        private List<RarityColor> rarityColors;
        [SerializeField]
        [UsedImplicitly]
        private List<KitchenColor> kitchenColors;

        private List<Reward> rewards;

        /// <summary>
        /// LIFO order, so the last recipe of the last reward is shown first; it is cleared at the
        /// start of every Execute.
        /// </summary>
        private Stack<RecipeReward> recipes = new Stack<RecipeReward>();
        /// <summary>
        /// Recipes owned before the chest opened; a reward recipe whose id is absent here is shown
        /// as new.
        /// </summary>
        private List<Recipe> previousRecipes;

        private StateStorage<State, DataContainer> currentState;

        /// <summary>
        /// Filled once by PrepareWindowStates; two containers yielding the same State would make
        /// Dictionary.Add throw.
        /// </summary>
        private readonly Dictionary<State, StateStorage<State, DataContainer>> allStates = new Dictionary<State, StateStorage<State, DataContainer>>();

        private bool isInitialized;

        /// <summary>
        /// args must hold, in order, the book Sprite, the List&lt;Reward&gt; and the
        /// List&lt;Recipe&gt; of previously owned recipes.
        /// </summary>
        public override void Execute(params object[] args)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("OpenChestSpecialState args can't be null!");
                return;
            }

            recipes.Clear();

            bookImage.sprite = (Sprite)args[0];
            rewards = (List<Reward>)args[1];
            previousRecipes = (List<Recipe>)args[2];

            // The state panels must exist before the first recipe is shown, because
            // SetRecipeProgresData reads allStates.
            LazyInitialize();

            // Subscribes here and unsubscribes only in OnClickDown, once the stack is empty.
            windowsBackground.OnClickDown += OnClickDown;

            recipeFlyAnimationModule.Initialize(recipeImage.gameObject, bookImage.transform.position, recipeFlyEndAnchor.position);

            // Fills the stack and shows the first recipe at once.
            RecipesGetted(rewards);
        }

        private void LazyInitialize()
        {
            if (isInitialized)
            {
                return;
            }

            isInitialized = true;

            PrepareWindowStates();
        }

        private void PrepareWindowStates()
        {
            foreach (var container in statesObjects)
            {
                var state = new StateStorage<State, DataContainer>(container);
                allStates.Add(state.State, state);
            }
        }

        private void RecipesGetted(List<Reward> rewards)
        {
            foreach (var reward in rewards)
            {
                foreach (var recipe in reward.Recipes)
                {
                    recipes.Push(recipe);
                }
            }

            // Null stands in for pointer data because this call does not come from a click.
            OnClickDown(null);
        }

        private void OnClickDown(PointerEventData obj)
        {
            // The stack is checked before the animation, so a click while the last recipe is still
            // flying closes the window instead of finishing the flight.
            if (recipes.Count == 0)
            {
                windowsBackground.OnClickDown -= OnClickDown;
                OnClose();
                return;
            }

            // A click during a flight only jumps the animation to its end; the next click advances
            // to the next recipe.
            if (recipeFlyAnimationModule.IsStarted)
            {
                recipeFlyAnimationModule.End(true);
                return;
            }

            scaleBookAnimator.StartAnimation();

            var recipeReward = recipes.Pop();

            var recipeDb = Game.Configs.Get<RecipeParamimeVoEntity>();

            var recipeParams = recipeDb.FindRecipeParams(recipeReward.RecipeTypeID);

            var raritytext = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(recipeParams.RarityTypeID.ToString());
            // Falls back to the rarity enum name when localization returns null or an empty
            // string.
            raritytext = string.IsNullOrEmpty(raritytext) ? recipeParams.RarityTypeID.ToString() : raritytext;

            recipeRarityText.text = raritytext;
            SetRarityTextColor(recipeParams.RarityTypeID);

            // Counts the recipes still waiting after the pop: with three recipes, the first one
            // shows "2".
            bookCountText.text = recipes.Count.ToString();

            SetRecipeCountText(recipeReward);

            recipeNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(recipeReward.RecipeTypeID.ToString()).ToUpper();

            recipeImage.sprite = Game.Configs.RecipeDB.GetSprite(recipeReward.RecipeTypeID);

            recipeFlyAnimationModule.Start(true, true, true);

            var collectionRecipeDB = Game.Configs.Get<CollectionRecipeConfigEntity>();

            var collectionsConfig = collectionRecipeDB.Config.Collections;

            // Every collection that contains the recipe updates the kitchen fields and progress
            // panel, so if several match, the last one's values remain.
            foreach (var collection in collectionsConfig)
            {
                if (!collection.Recipes.Contains(recipeReward.RecipeTypeID))
                {
                    continue;
                }

                kitchenImage.sprite = Game.Configs.KitchenDB.GetGraySprite(collection.CollectionTypeID);
                // The localization key is "c" followed by the collection id.
                kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(
                    $"c{collection.CollectionTypeID}");

                SetKitchenTextColor(collection.CollectionTypeID);
                SetRecipeProgresData(recipeReward.RecipeTypeID, collection.CollectionTypeID, recipeReward);
            }

            var fade = recipeDataObject.GetComponent<TransperencyITAnimator>();
            fade.StartAnimation();
        }

        private void SetRarityTextColor(RarityTypeID rarityTypeId)
        {
           recipeRarityText.color = rarityColors.Find(obj => obj.TypeId == rarityTypeId).Color;
        }

        private void SetKitchenTextColor(KitchenTypeID kitchenTypeId)
        {
            kitchenNameText.color = kitchenColors.Find(obj => obj.TypeId == kitchenTypeId).Color;
        }

        /// <summary>
        /// Works out the progress state for the shown recipe. With a kitchen at level index 2, the
        /// max index is 3, and an unlock level of 4 gives Locked. A locked kitchen returns -1, so
        /// the max index is 0 and any unlock level above 0 gives Locked.
        /// </summary>
        private void SetRecipeProgresData(RecipeTypeID recipeTypeId, KitchenTypeID recipeKitchenId, RecipeReward reward)
        {
            var levelConfigDb = Game.Configs.Get<LevelConfigEntity>();

            var kitchenMaxLevelIndex = GetCurrentLevelIndex(recipeKitchenId) + 1;
            var kitchenUnlockLevelIndex = levelConfigDb.GetRecipeLevel(recipeTypeId, recipeKitchenId);


            var recipe = Game.Profile.Recipes.GetRecipeData(recipeTypeId);

            if (recipe == null)
            {
                Debug.LogError("It's bug. Don't find recipe! Check! Recipe Id: " + recipeTypeId);
                return;
            }

            if(kitchenMaxLevelIndex < kitchenUnlockLevelIndex || kitchenUnlockLevelIndex < 0)
            {
                // Locked receives the profile recipe and the reward; Max receives only the recipe;
                // New and Active also get the upgrade level.
                SetActiveState(State.Locked, recipe, reward);
                return;
            }

            var recipeUpgradeConfig = Game.Configs.Get<RecipeUpgradesConfigEntity>();

            var recipeUpgradeParam = recipeUpgradeConfig.FindRecipeUpgrade(recipeTypeId);

            var recipeLevel = recipeUpgradeParam.Levels.ToList().Find(i => i.LevelID == recipe.Level);
            //If null, it's max level
            if (recipeLevel == null)
            {
                SetActiveState(State.Max, recipe);
                return;
            }

            // Compares the owned count with the count of the first recipe in the level price:
            // owning 5 against a price of 5 gives New.
            if(recipe.Count >= recipeLevel.Price.Recipes[0].Count)
            {
                SetActiveState(State.New, recipe, recipeLevel, reward);
                return;
            }

            SetActiveState(State.Active, recipe, recipeLevel, reward);
        }

        private void SetRecipeCountText(RecipeReward recipe)
        {
            // All returns true on an empty list, so with no previous recipes every reward recipe
            // counts as new.
            var isNewRecipe = previousRecipes.All(previousRecipe => recipe.RecipeTypeID != previousRecipe.ID);

            // The "x3"-style count is shown only for already known recipes; new ones show
            // newRecipeText instead.
            recipeCountText.text = "x" + recipe.Count;

            recipeCountText.gameObject.SetActive(!isNewRecipe);
            newRecipeText.gameObject.SetActive(isNewRecipe);
        }

        private void HideAllStates()
        {
            foreach (var state in allStates)
            {
                state.Value.Hide();
            }
        }

        #region PerformerBarStates

        /// <summary>
        /// Hides every panel, then shows the chosen one and passes up to three arguments to its
        /// logic; a State without a container throws KeyNotFoundException.
        /// </summary>
        private void SetActiveState(State state, object args1 = null, object args2 = null, object args3 = null)
        {
            HideAllStates();

            currentState = allStates[state];

            currentState.Show();

            currentState.Data.SpecialStateLogic.Execute(args1, args2, args3);
        }

        #endregion

        /// <summary>
        /// Returns the level index that SetRecipeProgresData raises by one before comparing it with
        /// the recipe's unlock level.
        /// </summary>
        private int GetCurrentLevelIndex(KitchenTypeID recipeKitchenId)
        {
            // KitchenNone uses the highest level over all kitchens; any other locked kitchen gives
            // -1.
            return recipeKitchenId == KitchenTypeID.KitchenNone
                ? Game.Profile.Stats.GetMaxLevelInAllKitchens()
                : Game.Profile.KitchenSpace.IsKitchenUnlocked(recipeKitchenId) ? Game.Profile.Stats.GetLevelIndex(recipeKitchenId) : -1;
        }
    }
}
