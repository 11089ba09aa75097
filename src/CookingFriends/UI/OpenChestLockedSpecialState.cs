/*
 * Animates a plain recipe count, with no target and no progress bar, from its value before a chest
 * reward up to its value after it. Execute takes the recipe and the reward, shows the old count,
 * saves the new count as finalText, subscribes to background clicks and starts ShowCountAnimation
 * on this component. A click writes finalText and unsubscribes. When animationTimer reaches
 * totalAnimationCountTime, the coroutine does the same.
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
    public class OpenChestLockedSpecialState : SpecialUiStateLogic
    {
        [SerializeField]
        private Text countText = default(Text);
        [SerializeField, UsedImplicitly]
        private FunctionType animationCountFunction = default(FunctionType);
        [SerializeField, UsedImplicitly]
        private WindowsBackground windowsBackground = default(WindowsBackground);
        [SerializeField]
        private float delayStartIncrementAnimation = 0.3f;
        [SerializeField]
        private float totalAnimationCountTime = 2f;

        private string finalText;
        private float animationTimer;

        public override void Execute(params object[] args)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Don't find args. It's bug. Need check!");
                return;
            }

            animationTimer = 0f;
            var recipe = (Recipe)args[0];
            var rewards = (RecipeReward)args[1];

            windowsBackground.OnClickDown += OnClickDown;

            finalText = recipe.Count.ToString();
            countText.text = (recipe.Count - rewards.Count).ToString();
            StartCoroutine(ShowCountAnimation(rewards.Count, recipe.Count - rewards.Count));
        }

        private void OnClickDown(PointerEventData pointerEventData)
        {
            windowsBackground.OnClickDown -= OnClickDown;
            countText.text = finalText;
        }

        private IEnumerator ShowCountAnimation(uint newItemsCount, uint currentCount)
        {
            // A pause before counting starts; the old count stays on screen until then.
            yield return new WaitForSeconds(delayStartIncrementAnimation);

            while (animationTimer < totalAnimationCountTime)
            {
                animationTimer += Time.deltaTime;

                var t = animationTimer / totalAnimationCountTime;
                t = LerpFunction.Get(0f, 1f, t, animationCountFunction);
                // Eased progress times the new items, truncated. Example: 4 new items, a start of
                // 6 and an eased t of 0.6 give 2, showing "8".
                var currentValue = (int)(newItemsCount * t);
                countText.text = (currentCount + currentValue).ToString();

                yield return null;
            }
            // The final frame can stop short of the full count because of truncation, so the
            // stored end text is written here.
            countText.text = finalText;
            windowsBackground.OnClickDown -= OnClickDown;
        }
    }
}
