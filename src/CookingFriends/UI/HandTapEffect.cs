/*
 * Pooled tapping-hand hint that appears either at once or after a delay. Show and Hide both cancel
 * any pending delayed show first, so the latest call decides whether the hand ends up visible. The
 * animator is kept disabled whenever the hand is hidden or freshly taken from the pool.
 */
using CookingFriends.UI.Core;
using System.Collections;
using UnityEngine;

namespace CookingFriends.UI
{
    public class HandTapEffect : MonoBehaviour, IPoolableElement
    {
        [SerializeField] private Animator animator;

        private RectTransform rect;

        public string Key { get; set; }
        public int PreLoadSize => 1;
        public GameObject GameObject => gameObject;
        public bool IsFree { get; set; } = false;
        public RectTransform Rect => rect;

        private void Awake()
        {
            rect = GetComponent<RectTransform>();
        }

        private Coroutine showDelayCoroutine;

        public void Show(float delay)
        {
            StopDelay();
            // A delay of 0 or less shows the hand immediately; a delay of 0.5 shows it half a
            // second later.
            if (delay > 0)
            {
                showDelayCoroutine = CoroutinesController.StartNewCoroutine(DelayedShow(delay));
            }
            else
            {
                animator.enabled = true;
                gameObject.SetActive(true);
            }
        }

        private IEnumerator DelayedShow(float delay)
        {
            yield return new WaitForSeconds(delay);
            // Clears the handle before showing, so a later StopDelay does not try to stop a
            // finished coroutine.
            showDelayCoroutine = null;
            animator.enabled = true;
            this.gameObject.SetActive(true);
        }

        public void Hide()
        {
            StopDelay();
            gameObject.SetActive(false);
            animator.enabled = false;
        }

        /// <summary>
        /// Rebind resets the animator, restarting the tap animation from its first frame.
        /// </summary>
        public void Restart()
        {
            animator.Rebind();
        }

        private void StopDelay()
        {
            if (showDelayCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(showDelayCoroutine);
            }

            showDelayCoroutine = null;
        }

        public void OnGetFromPool()
        {
            animator.enabled = false;
        }

        public void OnReturnToPull()
        {
        }
    }
}
