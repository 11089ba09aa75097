/*
 * Shows the chief's message panel and marks the chief entity as talking while it is visible. Show
 * sets the text and, for a positive showTime, starts a timer that calls the end action and then
 * hides without calling it again. Hide deactivates the panel, stops coroutines and clears the
 * talking flag, and Restart replays the fly animation.
 */
using System;
using CookingFriends.Animators;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ChiefCharacterInfoPanel : MonoBehaviour
    {
        /// <summary>
        /// Entity id used to look up the ChiefCharacter in the room's NetEntityManager.
        /// </summary>
        private const int ChiefEntityId = -2;

        [SerializeField] private ObjectFlyAnimationModule animationModule;
        [SerializeField] private Text chiefMessageText;

        private Action showEndAction;
        private Coroutine hideTimer;

        private void StartAnimation()
        {
            animationModule.Initialize(gameObject);
            animationModule.Start(false);
        }

        public void Restart()
        {
            End();
            StartAnimation();
        }

        public void Show(string text = "", float showTime = 0, Action showEndAction = null)
        {
            // An empty text keeps the previous message.
            if (!string.IsNullOrEmpty(text))
            {
                chiefMessageText.text = text;
            }

            Game.Room.NetEntityManager.GetEntity<ChiefCharacter>(ChiefEntityId).IsTalking = true;
            this.showEndAction = showEndAction;

            gameObject.SetActive(true);

            // Cancels a hide timer from an earlier Show so it cannot close this newer message. A
            // showTime of 0 or less leaves the panel up until Hide is called.
            if (hideTimer != null)
            {
                StopCoroutine(hideTimer);
                hideTimer = null;
            }

            if (showTime <= 0)
            {
                return;
            }

            hideTimer = StartCoroutine(HideTimer(showTime));
        }

        private System.Collections.IEnumerator HideTimer(float time)
        {
            yield return new WaitForSeconds(time);
            showEndAction?.Invoke();
            Hide(false);
        }

        public void Hide(bool invokeActions = true)
        {
            gameObject.SetActive(false);
            StopAllCoroutines();

            Game.Room.NetEntityManager.GetEntity<ChiefCharacter>(ChiefEntityId).IsTalking = false;
            
            if (!invokeActions)
            {
                return;
            }

            showEndAction?.Invoke();
        }

        public void End()
        {
            animationModule.End();
        }
    }
}
