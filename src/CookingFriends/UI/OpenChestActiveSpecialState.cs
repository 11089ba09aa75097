/*
 * Shows a recipe's level and animates its count and progress bar from the count before a chest
 * reward up to the count after it, measured against the count the current level's price asks for.
 * Execute sets the starting text and bar, stores the end values, subscribes to background clicks
 * and starts ShowCountAnimation through CoroutinesController. The coroutine advances a shared
 * timer each frame and eases the text and the bar separately, each over its own duration. A
 * background click, or the coroutine's own end, writes the stored end values and removes the click
 * handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class OpenChestActiveSpecialState : SpecialUiStateLogic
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

        /// <summary>
        /// Handle returned by CoroutinesController.StartNewCoroutine. OnClickDown passes it to
        /// StopOldCoroutine, and both the click and the coroutine's end set it back to null.
        /// </summary>
        private Coroutine countCoroutine;
        private string finalText;
        private float finalProgress;
        /// <summary>
        /// Seconds since the increment began, shared by the text and bar updates; Execute resets it
        /// so that a repeated call animates from zero again.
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

            var recipe = (Recipe) args[0];
            var currentLevel = (RecipeUpgrade.Types.RecipeLevel)args[1];
            var rewards = (RecipeReward) args[2];

            windowsBackground.OnClickDown += OnClickDown;

            // The target is the Count of the first recipe in the level's price. Example:
            // recipe.Count 8, rewards.Count 3 and target 10 give a start of "5 / 10" at 0.5 and an
            // end of "8 / 10" at 0.8.
            finalText = recipe.Count + " / " + currentLevel.Price.Recipes[0].Count;
            finalProgress = recipe.Count / (float)currentLevel.Price.Recipes[0].Count;

            levelText.text = recipe.Level.ToString();
            countText.text = (recipe.Count - rewards.Count) + " / " + currentLevel.Price.Recipes[0].Count;
            progress.Value = (recipe.Count - rewards.Count) / (float)currentLevel.Price.Recipes[0].Count;
            countCoroutine = CoroutinesController.StartNewCoroutine(ShowCountAnimation(rewards.Count, recipe.Count - rewards.Count,
                currentLevel.Price.Recipes[0].Count));
        }

        private void OnClickDown(PointerEventData pointerEventData)
        {
            windowsBackground.OnClickDown -= OnClickDown;

            countText.text = finalText;
            progress.Value = finalProgress;

            StopAllCoroutines();
            if (countCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(countCoroutine);
            }
            countCoroutine = null;
        }

        private IEnumerator ShowCountAnimation(uint newItemsCount, uint currentCount, uint levelCount)
        {
            yield return new WaitForSeconds(delayStartIncrementAnimation);

            // The loop lasts for the longer of the two durations, and each branch below stops
            // updating once its own duration has passed.
            var maxTime = totalAnimationCountTime > totalProgressCountTime ? totalAnimationCountTime : totalProgressCountTime;
            while (timer < maxTime)
            {
                timer += Time.deltaTime;

                if (timer < totalAnimationCountTime)
                {
                    var t = timer / totalAnimationCountTime;
                    t = LerpFunction.Get(0f, 1f, t, animationCountFunction);
                    // Truncated to whole items, so the text and the bar move in steps. With 5 new
                    // items, a start of 3 and an eased t of 0.5, this gives 2, showing "5 / 10".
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
            // The last frame inside a branch can leave t below 1, so the exact end values are
            // written here. The handler is removed and the handle is cleared so that a later click
            // has no coroutine to stop.
            countText.text = finalText;
            progress.Value = finalProgress;
            windowsBackground.OnClickDown -= OnClickDown;
            countCoroutine = null;
        }
    }
}
