/*
 * Shows the recipes gained from a set of rewards. Execute builds rows of recipe items at zero
 * scale, marks recipes missing from the previous list as new in the profile notifications, and
 * saves the profile. It then flies a book in, then a "you got" label, then scales the items up one
 * by one. The stages are chained through OnMoveEnd events, and each handler unsubscribes itself
 * before starting the next stage. A background click skips any running stage and shows every item;
 * a click with nothing running clears the rows and closes.
 */
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ShowRecipesResultSpecialState : SpecialUiStateLogic
    {
        /// <summary>
        /// One row of the grid: the instantiated horizontal layout and the recipe items placed in
        /// it. Rows are kept so they can be destroyed and their items revealed in order.
        /// </summary>
        class LayoutContainer
        {
            public GameObject HorizontalLayout;
            public List<RecipeNewItem> Items;

            public LayoutContainer(GameObject horizontalLayout)
            {
                HorizontalLayout = horizontalLayout;
                Items = new List<RecipeNewItem>();
            }

        }
        [SerializeField] [UsedImplicitly] private GameObject recipePrefab;
        [SerializeField] [UsedImplicitly] private GameObject horizontalLayoutPrefab;
        [SerializeField] [UsedImplicitly] private GameObject bookFlyStartAnchor;
        [SerializeField] [UsedImplicitly] private GameObject bookFlyEndAnchor;
        [SerializeField] [UsedImplicitly] private GameObject youGotStartAnchor;
        [SerializeField] [UsedImplicitly] private GameObject youGotEndAnchor;
        [SerializeField] [UsedImplicitly] private Transform container;
        [SerializeField] [UsedImplicitly] private WindowsBackground windowsBackground;
        [SerializeField] [UsedImplicitly] private ScrollRect scrollRect;
        [SerializeField] [UsedImplicitly] private ObjectFlyAnimationModule bookFlyAnimationModule;
        [SerializeField] [UsedImplicitly] private ObjectFlyAnimationModule youGotAnimationModule;
        [SerializeField] [UsedImplicitly] private float delayShowRecipeTime = 0.2f;
        [SerializeField] [UsedImplicitly] private int rowElementsCount = 4;
        [SerializeField] [UsedImplicitly] private Image bookImage;
        [SerializeField] [UsedImplicitly] private GameObject youGotObject;
        [SerializeField] [UsedImplicitly] private GameObject bookObject;
        
        private List<Reward> rewards;
        private List<Recipe> previousRecipes;
        /// <summary>
        /// Recipes from all rewards; being a stack, it hands out the last-pushed recipe first.
        /// </summary>
        private Stack<RecipeReward> recipeRewards;
        private readonly List<LayoutContainer> groups = new List<LayoutContainer>();
        /// <summary>
        /// True while the delayed reveal coroutine is stepping through items, so a click knows to
        /// stop it.
        /// </summary>
        private bool isShowedRecipesDelayed;
        private Coroutine showRecipesCoroutine;

        /// <summary>
        /// Expects args as rewards, previous recipes and the book sprite; only a null or empty
        /// array is rejected. The profile is changed and saved before any animation starts.
        /// </summary>
        public override void Execute(object[] args = null)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Don't find args. It's bug. Need check!");
                return;
            }

            isShowedRecipesDelayed = false;
            youGotObject.gameObject.SetActive(false);
            // Old rows must be removed before CreateRecipes adds new ones to groups.
            Clear();

            rewards = (List<Reward>)args[0];
            previousRecipes = (List<Recipe>)args[1];
            bookImage.sprite = (Sprite) args[2];

            SaveRecipes();
            CreateRecipes();

            windowsBackground.OnClickDown += OnClickDown;
            bookFlyAnimationModule.Initialize(bookObject, bookFlyStartAnchor.transform.position,
                bookFlyEndAnchor.transform.position);
            youGotAnimationModule.Initialize(youGotObject, youGotStartAnchor.transform.position,
                youGotEndAnchor.transform.position);
            bookFlyAnimationModule.OnMoveEnd += OnMoveBookEnd;
            bookFlyAnimationModule.Start(true, false, false);
        }

        /// <summary>
        /// Recipes are pushed in reward order, so the last recipe of the last reward is displayed
        /// first.
        /// </summary>
        private void SaveRecipes()
        {
            recipeRewards = new Stack<RecipeReward>();
            foreach (var reward in rewards)
            {
                foreach (var recipeReward in reward.Recipes)
                {
                    recipeRewards.Push(recipeReward);
                }
            }
        }

        /// <summary>
        /// Each click does one thing. If any stage is running, it jumps that stage to its end and
        /// forces all items to full scale; only a click with nothing running closes the state.
        /// </summary>
        private void OnClickDown(UnityEngine.EventSystems.PointerEventData obj)
        {
            var wasAnimation = false;
            if (bookFlyAnimationModule.IsStarted)
            {
                wasAnimation = true;
                bookFlyAnimationModule.End(true);
            }

            if (youGotAnimationModule.IsStarted)
            {
                wasAnimation = true;
                youGotAnimationModule.End(true);
            }

            if (isShowedRecipesDelayed)
            {
                isShowedRecipesDelayed = false;
                wasAnimation = true;
                StopCoroutine(showRecipesCoroutine);
            }

            if (wasAnimation)
            {
                ShowRecipes();
                return;
            }

            windowsBackground.OnClickDown -= OnClickDown;
            Clear();
            OnClose();
        }

        /// <summary>
        /// The label stage starts only after the book has arrived.
        /// </summary>
        private void OnMoveBookEnd()
        {
            bookFlyAnimationModule.OnMoveEnd -= OnMoveBookEnd;
            youGotAnimationModule.OnMoveEnd += OnMoveYouGotEnd;
            youGotAnimationModule.Start(true, false, false);
            youGotObject.gameObject.SetActive(true);
        }

        private void OnMoveYouGotEnd()
        {
            youGotAnimationModule.OnMoveEnd -= OnMoveYouGotEnd;
            // The coroutine handle is kept so OnClickDown can stop it.
            showRecipesCoroutine = StartCoroutine(ShowRecipes(delayShowRecipeTime));
        }

        /// <summary>
        /// Fills rows of rowElementsCount items until the stack is empty; 10 recipes with a count
        /// of 4 make rows of 4, 4 and 2. A recipe whose ID is not in previousRecipes gets a
        /// notification entry under the kitchen that holds it.
        /// </summary>
        private void CreateRecipes()
        {
            var levelConfiguration = Game.Configs.Get<LevelConfigEntity>();
            while (recipeRewards.Count != 0)
            {
                var layout = Instantiate(horizontalLayoutPrefab);
                layout.gameObject.SetActive(true);
                layout.transform.SetParent(container, false);
                var group = new LayoutContainer(layout);
                groups.Add(group);
                for (var index = 0; index < rowElementsCount; index++)
                {
                    if (recipeRewards.Count == 0)
                        break;

                    var recipe = recipeRewards.Pop();
                    var kitchenTypeId = levelConfiguration.FindRecipeInKitchens(recipe.RecipeTypeID);

                    if (previousRecipes.Find(obj => obj.ID == recipe.RecipeTypeID) == null)
                    {
                        Game.Profile.Local.Notifications.Recipes.AddValue(kitchenTypeId, recipe.RecipeTypeID.ToString());
                    }

                    var itemObject = Instantiate(recipePrefab);
                    itemObject.transform.SetParent(layout.transform);
                    itemObject.transform.localPosition = Vector3.zero;
                    // Zero scale keeps each item invisible until its scale animation runs.
                    itemObject.transform.localScale = Vector3.zero;
                    itemObject.SetActive(true);
                    var recipeParams = Game.Configs.Get<RecipeParamimeVoEntity>().FindRecipeParams(recipe.RecipeTypeID);
                    var newRecipeItem = itemObject.GetComponent<RecipeNewItem>();
                    newRecipeItem.Init(recipe, recipeParams, false);
                    group.Items.Add(newRecipeItem);
                }
            }

            // One save after the loop covers every notification added.
            Game.Profile.Local.Save();

            Game.Windows.GetPanel<FooterPanel>().RecalculateCollections();
        }

        /// <summary>
        /// Reveals items row by row, waiting delayTime after each; 10 items at 0.2 s take 2 s.
        /// </summary>
        private IEnumerator ShowRecipes(float delayTime)
        {
            isShowedRecipesDelayed = true;
            foreach (var group in groups)
            {
                foreach (var item in group.Items)
                {
                    item.ScaleAnimationModule.Start(false, true, false);
                    yield return new WaitForSeconds(delayTime);
                }
            }

            isShowedRecipesDelayed = false;
        }

        /// <summary>
        /// Forces every item's scale animation to its end, including items already shown.
        /// </summary>
        private void ShowRecipes()
        {
            foreach (var group in groups)
            {
                foreach (var item in group.Items)
                {
                    item.ScaleAnimationModule.ForceEnd(false, true, false);
                }
            }
        }

        /// <summary>
        /// DestroyImmediate removes the rows at once rather than at frame end, so they are gone
        /// before new rows are built in the same call.
        /// </summary>
        private void Clear()
        {
            scrollRect.verticalNormalizedPosition = 1f;
            foreach (var group in groups)
            {
                DestroyImmediate(group.HorizontalLayout.gameObject);
            }

            groups.Clear();
        }
    }
}
