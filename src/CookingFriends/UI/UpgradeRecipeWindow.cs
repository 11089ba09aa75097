/*
 * Plays a recipe-upgrade sequence driven by chained callbacks. The recipe icon flies in first.
 * When it lands, the progress bar flies in while three fades start; when the bar lands, a
 * coroutine drains the recipe count and bar. That coroutine then bumps the level and flies in the
 * price data, whose landing starts a count-up of the right price from current-level gold to
 * next-level gold. A background click during any step jumps to the final picture, and a click
 * after everything has finished closes the top popup. Initialize must run before OnOpen, because
 * the fly modules are bound there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.Animators;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class UpgradeRecipeWindow : BaseWindow
    {
        [SerializeField] private ScaleProgress progressBar;
        [SerializeField] private Image recipeImage;
        [SerializeField] private Transform recipeFlyStartPositionAnchor;
        [SerializeField] private Transform recipeFlyEndPositionAnchor;
        [SerializeField] private Transform priceFlyStartPositionAnchor;
        [SerializeField] private Transform priceFlyEndPositionAnchor;
        [SerializeField] private Transform progressFlyStartPositionAnchor;
        [SerializeField] private Transform progressFlyEndPositionAnchor;
        [SerializeField] private Text recipeNameText;
        [SerializeField] private Text recipesCountText;
        [SerializeField] private Text recipesLevelText;
        [SerializeField] private GameObject priceData;
        [SerializeField] private GameObject currentProgressObject;
        [SerializeField] private GameObject upgradedProgressObject;
        [SerializeField] private Text priceLeftText;
        [SerializeField] private Text priceRightText;
        [SerializeField] private float totalRightPriceAnimationTime;
        [SerializeField] private float progressTextAnimationTime = 1f;
        [SerializeField] private float progressBarAnimationTime = 1f;
        [SerializeField] private FunctionType progressTextAnimationFunctiom;
        [SerializeField] private FunctionType progressBarAnimationFunctiom;
        [SerializeField] private FunctionType rightPriceAnimationFunction;
        [SerializeField] private ObjectFlyAnimationModule recipeFlyAnimationModule;
        [SerializeField] private ObjectFlyAnimationModule priceDataAnimationModule;
        [SerializeField] private ObjectFlyAnimationModule progressDataAnimationModule;
        [SerializeField] private TransperencyITAnimator priceTransparentAnimator;
        [SerializeField] private TransperencyITAnimator progressTransparentAnimator;
        [SerializeField] private TransperencyITAnimator recipeNameTransparentAnimator;
        [SerializeField] private ScaleObjectAnimator scaleRecipeLevelAnimator;
        [SerializeField] private ScaleObjectAnimator scaleRecipeIconAnimator;
        [SerializeField] private GameObject lightEffectObject;
        [SerializeField] private WindowsBackground windowsBackground;
        private TelteVio.Recipe currentRecipe;
        private ZalvoNix.RecipeUpgrade.Types.RecipeLevel currentRecipeLevel;
        /// <summary>
        /// Set while either counting coroutine is running, so a click during a coroutine skips to
        /// the end instead of closing the window.
        /// </summary>
        private bool animationIsStarted;
        /// <summary>
        /// Gold reward at the recipe's current level; the right price starts from this value.
        /// </summary>
        private uint leftPriceNextCount = 0;
        /// <summary>
        /// Gold reward at the next level; the right price ends on this value.
        /// </summary>
        private uint rightPriceNextCount = 0;

        /// <summary>
        /// Sets the pre-animation look: light and both progress objects hidden, bar full, both
        /// prices equal to current-level gold. Level entries are matched by LevelID, using the
        /// recipe's level and, for the next reward, that level + 1.
        /// </summary>
        public void Initialize(Sprite recipeSprite, BelvaTro.RecipeTypeID recipeTypeId)
        {
            lightEffectObject.gameObject.SetActive(false);
            currentProgressObject.SetActive(false);
            upgradedProgressObject.SetActive(false);

            currentRecipe = Game.Profile.Recipes.GetRecipeData(recipeTypeId);

            recipeImage.sprite = recipeSprite;
            recipeNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(recipeTypeId.ToString()).ToUpper();
            var upgrade = Game.Configs.Get<RecipeUpgradesConfigEntity>().FindRecipeUpgrade(recipeTypeId);
            currentRecipeLevel = upgrade.Levels.ToList().Find(i => i.LevelID == currentRecipe.Level);
            recipesLevelText.text = currentRecipe.Level.ToString();
            // Shows the level's required count on both sides, e.g. "10 / 10".
            // DecrementRecipesCountAnimation later drains this to "0 / 10".
            recipesCountText.text = currentRecipeLevel.Price.Recipes[0].Count + " / " + currentRecipeLevel.Price.Recipes[0].Count;

            var recipeParams = Game.Configs.Get<RecipeParamimeVoEntity>().FindRecipeParams(recipeTypeId);
            var currentReward = recipeParams.Levels.ToList().Find(i => i.LevelID == currentRecipe.Level);
            var netReward = recipeParams.Levels.ToList().Find(i => i.LevelID == currentRecipe.Level + 1);
            leftPriceNextCount = currentReward.Reward.Gold();
            rightPriceNextCount = netReward.Reward.Gold();
            priceLeftText.text = leftPriceNextCount.ToString();
            priceRightText.text = priceLeftText.text;

            // The bar starts full because the count-down coroutine drives it as 1 - t down to 0.
            progressBar.Value = 1;

            InitializeAnimators();
        }

        /// <summary>
        /// Binds each fly module to its object and anchor positions, then subscribes the handlers
        /// that link the steps. Each handler unsubscribes itself when first called, so every step
        /// fires at most once per Initialize.
        /// </summary>
        private void InitializeAnimators()
        {
            recipeFlyAnimationModule.Initialize(recipeImage.gameObject, recipeFlyStartPositionAnchor.position,
                recipeFlyEndPositionAnchor.position);
            recipeFlyAnimationModule.OnMoveEnd += OnMoveEndRecipeFlyAnimationModule;
            priceDataAnimationModule.Initialize(priceData, priceFlyStartPositionAnchor.position,
                priceFlyEndPositionAnchor.position);
            priceDataAnimationModule.OnMoveEnd += OnMoveEndPriceDataAnimationModule;
            progressDataAnimationModule.Initialize(progressBar.gameObject, progressFlyStartPositionAnchor.position,
                progressFlyEndPositionAnchor.position);
            progressDataAnimationModule.OnMoveEnd += OnMoveEndProgressDataAnimationModule;

            priceTransparentAnimator.SetDefaultValues();
            progressTransparentAnimator.SetDefaultValues();
            recipeNameTransparentAnimator.SetDefaultValues();
        }

        /// <summary>
        /// Fly modules and the coroutine flag are checked first. If anything was still running,
        /// every fade is finished, coroutines are stopped, and the window is set to its end state:
        /// empty bar, count "0 / N", next level, next-level price, light on.
        /// </summary>
        private void OnClickDown(PointerEventData obj)
        {
            if (EndAllAnimations())
            {
                priceTransparentAnimator.EndAnimation();
                progressTransparentAnimator.EndAnimation();
                recipeNameTransparentAnimator.EndAnimation();
                StopAllCoroutines();
                animationIsStarted = false;
                
                progressBar.GameObject.SetActive(true);
                currentProgressObject.SetActive(true);
                upgradedProgressObject.SetActive(false);

                priceRightText.text = rightPriceNextCount.ToString();
                lightEffectObject.gameObject.SetActive(true);
                progressBar.Value = 0;
                
                recipesCountText.text = "0 / " + currentRecipeLevel.Price.Recipes[0].Count;
                recipesLevelText.text = (currentRecipe.Level + 1).ToString();
                priceData.SetActive(true);
            }
            else
            {
                // Nothing is animating any more, so this click dismisses the window through the
                // popup stack.
                Game.Windows.CloseTopPop();
            }
        }

        /// <summary>
        /// Interpolates between the two gold values over totalRightPriceAnimationTime. For example,
        /// with 100 and 160 and an eased t of 0.5, the text shows 100 + (int)(60 × 0.5) = 130.
        /// </summary>
        private IEnumerator IncrementRightPriceAnimation()
        {
            animationIsStarted = true;
            var timer = 0f;
            var different = (float) (rightPriceNextCount - leftPriceNextCount);
            // The loop stops on elapsed time, and the last frame may leave t below 1, so the exact
            // target is written after it.
            while (timer < totalRightPriceAnimationTime)
            {
                timer += Time.deltaTime;
                var tText = timer / totalRightPriceAnimationTime;
                tText = LerpFunction.Get(0, 1, tText, rightPriceAnimationFunction);

                var currentValue = (int) (different * tText);
                priceRightText.text = (leftPriceNextCount + currentValue).ToString();
                yield return null;
            }

            animationIsStarted = false;
            priceRightText.text = rightPriceNextCount.ToString();
        }

        /// <summary>
        /// Drains the count text and the bar on separate durations. The loop runs for the longer of
        /// the two, and each part stops updating once its own time has passed.
        /// </summary>
        private IEnumerator DecrementRecipesCountAnimation()
        {
            animationIsStarted = true;
            var timer = 0f;
            var recipesCount = currentRecipeLevel.Price.Recipes[0].Count;
            var maxTime = progressTextAnimationTime > progressBarAnimationTime ? progressTextAnimationTime : progressBarAnimationTime;
            
            while (timer < maxTime) 
            {
                timer += Time.deltaTime;

                if (timer < progressTextAnimationTime)
                {
                    var t1 = timer / progressTextAnimationTime;
                    t1 = LerpFunction.Get(0, 1, t1, progressTextAnimationFunctiom);
                    // With 10 recipes and an eased t of 0.35, this gives 10 - (uint)3.5 = 7, shown
                    // as "7 / 10".
                    var fill = recipesCount - (uint) (recipesCount * t1);
                    recipesCountText.text = fill + " / " + currentRecipeLevel.Price.Recipes[0].Count;
                }
                
                if (timer < progressBarAnimationTime)
                {
                    var t2 = timer / progressBarAnimationTime;
                    t2 = LerpFunction.Get(0, 1, t2, progressBarAnimationFunctiom);
                    progressBar.Value = 1 - t2;
                }

                yield return null;
            }

            // Forces the final "0 / N", since the last text update can stop short of t = 1.
            recipesCountText.text = "0 / " + currentRecipeLevel.Price.Recipes[0].Count;
            animationIsStarted = false;
            // The count-down is finished, so the next visible step starts: the light, icon and
            // level scale-ups, the new level number, then the price-data fly. The end of that fly
            // triggers the price count-up.
            lightEffectObject.gameObject.SetActive(true);
            scaleRecipeIconAnimator.StartAnimation();
            recipesLevelText.text = (currentRecipe.Level + 1).ToString();
            scaleRecipeLevelAnimator.StartAnimation();
            priceData.SetActive(true);
            priceDataAnimationModule.Start();
        }

        /// <summary>
        /// Second step: the hidden bar is revealed before its fly starts, and the price, progress
        /// and name fades run alongside it.
        /// </summary>
        private void OnMoveEndRecipeFlyAnimationModule()
        {
            recipeFlyAnimationModule.OnMoveEnd -= OnMoveEndRecipeFlyAnimationModule;
            progressBar.gameObject.SetActive(true);
            progressDataAnimationModule.Start();
            priceTransparentAnimator.StartAnimation();
            progressTransparentAnimator.StartAnimation();
            recipeNameTransparentAnimator.StartAnimation();
        }

        private void OnMoveEndPriceDataAnimationModule()
        {
            priceDataAnimationModule.OnMoveEnd -= OnMoveEndPriceDataAnimationModule;
            StartCoroutine(IncrementRightPriceAnimation());
        }

        /// <summary>
        /// Swaps the upgraded progress object for the current one before the bar and count begin
        /// draining.
        /// </summary>
        private void OnMoveEndProgressDataAnimationModule()
        {
            progressDataAnimationModule.OnMoveEnd -= OnMoveEndProgressDataAnimationModule;
            upgradedProgressObject.SetActive(false);
            currentProgressObject.SetActive(true);
            StartCoroutine(DecrementRecipesCountAnimation());
        }

        /// <summary>
        /// Ends any fly module still moving, detaching its handler before End so no later step of
        /// the chain is started from it. Returns true if a module was moving or a coroutine had set
        /// animationIsStarted.
        /// </summary>
        private bool EndAllAnimations()
        {
            var flag = false;
            if (recipeFlyAnimationModule.IsStarted)
            {
                recipeFlyAnimationModule.OnMoveEnd -= OnMoveEndRecipeFlyAnimationModule;
                recipeFlyAnimationModule.End();
                flag = true;
            }

            if (priceDataAnimationModule.IsStarted)
            {
                priceDataAnimationModule.OnMoveEnd -= OnMoveEndPriceDataAnimationModule;
                priceDataAnimationModule.End();
                flag = true;
            }

            if (progressDataAnimationModule.IsStarted)
            {
                progressDataAnimationModule.OnMoveEnd -= OnMoveEndProgressDataAnimationModule;
                progressDataAnimationModule.End();
                flag = true;
            }

            flag |= animationIsStarted;
            
            return flag;
        }

        /// <summary>
        /// Starts the first fly and hides the price data and the bar, keeping the upgraded progress
        /// object on screen until the bar lands. Background clicks are routed here from now on.
        /// </summary>
        public override void OnOpen()
        {
            base.OnOpen();
            recipeFlyAnimationModule.Start();
            priceData.SetActive(false);
            upgradedProgressObject.SetActive(true);
            progressBar.gameObject.SetActive(false);
            windowsBackground.OnClickDown += OnClickDown;
        }

        public override void OnClose()
        {
            // Detaches the background click handler attached in OnOpen.
            windowsBackground.OnClickDown -= OnClickDown;
        }
        
        public override void UpdateWindow()
        {
            
        }
    }
}
