/*
 * Shows a recipe's level and animates its count and progress bar from before a chest reward up to
 * after it, against the first recipe count in the level's price. Execute takes the recipe, the
 * level and the reward, in that order. It shows the starting values, stores the end values,
 * subscribes to background clicks and starts ShowCountAnimation with StartCoroutine on this
 * component. The coroutine eases the text and the bar over separate durations. A click, or the end
 * of the animation, writes the stored end values and drops the click handler.
 */
using System.Collections;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class OpenChestNewSpecialState : SpecialUiStateLogic
    {
        [SerializeField]
        private Text levelText = default(Text);
        [SerializeField]
        private Text countText = default(Text);
        [SerializeField]
        private ScaleProgress progress = default(ScaleProgress);
        [SerializeField, UsedImplicitly]
        private FunctionType animationCountFunction = default(FunctionType);
        [SerializeField, UsedImplicitly]
        private FunctionType progressCountFunction = default(FunctionType);
        [SerializeField, UsedImplicitly]
        private WindowsBackground windowsBackground = default(WindowsBackground);
        [SerializeField]
        private float delayStartIncrementAnimation = 0.3f;
        [SerializeField]
        private float totalAnimationCountTime = 2f;
        [SerializeField]
        private float totalProgressCountTime = 2f;

        private string finalText;
        private float finalProgress;
        /// <summary>
        /// Elapsed increment time, read by both branches of the animation loop; reset in Execute.
        /// </summary>
        private float timer;

        public override void Execute(params object[] args)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Don't find args. It's bug. Need check!");
                return;
            }

            timer = 0f;

            var recipe = (Recipe)args[0];
            var currentLevel = (RecipeUpgrade.Types.RecipeLevel)args[1];
            var rewards = (RecipeReward)args[2];

            windowsBackground.OnClickDown += OnClickDown;

            // End values are computed once here so that the click handler and the coroutine's end
            // write the same result. Example: count 7 with target 10 gives "7 / 10" and 0.7.
            finalText = recipe.Count + " / " + currentLevel.Price.Recipes[0].Count;
            finalProgress = recipe.Count / (float)currentLevel.Price.Recipes[0].Count;

            levelText.text = recipe.Level.ToString();
            countText.text = (recipe.Count - rewards.Count) + " / " + currentLevel.Price.Recipes[0].Count;
            progress.Value = (recipe.Count - rewards.Count) / (float)currentLevel.Price.Recipes[0].Count;
            StartCoroutine(ShowCountAnimation(rewards.Count, recipe.Count - rewards.Count, currentLevel.Price.Recipes[0].Count));
        }

        private void OnClickDown(PointerEventData pointerEventData)
        {
            windowsBackground.OnClickDown -= OnClickDown;

            countText.text = finalText;
            progress.Value = finalProgress;

            // The animation runs on this component, so StopAllCoroutines ends it. Without this,
            // the coroutine would keep writing in-between values over the end values just set.
            StopAllCoroutines();
        }

        private IEnumerator ShowCountAnimation(uint newItemsCount, uint currentCount, uint levelCount)
        {
            yield return new WaitForSeconds(delayStartIncrementAnimation);

            // Whichever duration is longer keeps the loop alive. Example: text 2s and bar 3s means
            // the text holds its last eased value from 2s until the loop ends at 3s.
            var maxTime = totalAnimationCountTime > totalProgressCountTime ? totalAnimationCountTime : totalProgressCountTime;
            while (timer < maxTime)
            {
                timer += Time.deltaTime;

                if (timer < totalAnimationCountTime)
                {
                    var t = timer / totalAnimationCountTime;
                    t = LerpFunction.Get(0f, 1f, t, animationCountFunction);
                    // Whole items only: 3 new items at an eased t of 0.9 give 2, so the full count
                    // appears only at the snap after the loop.
                    var currentValue = (int)(newItemsCount * t);
                    countText.text = currentCount + currentValue + " / " + levelCount;
                }

                if (timer < totalProgressCountTime)
                {
                    var t = timer / totalProgressCountTime;
                    t = LerpFunction.Get(0f, 1f, t, progressCountFunction);
                    var currentValue = (int)(newItemsCount * t);
                    progress.Value = (currentCount + currentValue) / (float)levelCount;
                }

                yield return null;
            }
            // Writes the exact end state, since truncation and frame timing can stop both branches
            // short of it.
            countText.text = finalText;
            progress.Value = finalProgress;
            windowsBackground.OnClickDown -= OnClickDown;
        }
    }
}
