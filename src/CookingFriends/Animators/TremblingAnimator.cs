/*
 * Plays a short vertical shake on a UI RectTransform. Run arms the animation, and Update moves the
 * element down by endIndent and back up, repeating the down-up cycle tremblingCount times before
 * invoking the optional callback. The resting position is captured once in Awake, and each cycle
 * starts by snapping back to it. Disabling the object stops the shake without calling the
 * callback.
 */
using UnityEngine;

namespace CookingFriends.Animators
{
    public class TremblingAnimator : MonoBehaviour
    {
        [SerializeField] private float downTime = 0.05f;
        [SerializeField] private float upTime = 0.05f;

        [SerializeField] private float endIndent = 6f;
        [SerializeField] private float tremblingCount = 2;

        private float elapsedTime;
        private float resultUpTime;

        private RectTransform rectTransform;

        private Vector2 endDownPosition;
        private Vector2 endUpPosition;
        private Vector2 startingPos;
        private bool isStarted;
        private int currentTremblingCount;
        private System.Action endAction;

        private void Awake()
        {
            rectTransform = GetComponent<RectTransform>();
            // The resting position is read only here, and Run and the last frame of each cycle
            // snap back to it, so Awake must have run before Run.
            endUpPosition = rectTransform.anchoredPosition;
        }

        private void OnDisable()
        {
            elapsedTime = downTime + upTime;
            isStarted = false;
        }

        /// <summary>
        /// Passing false keeps currentTremblingCount, which is how Update chains the next cycle;
        /// the default restarts the count. Example: tremblingCount 2 gives two full down-up cycles,
        /// then endAction.
        /// </summary>
        public void Run(bool resetTremblingCount = true, System.Action endAction = null)
        {
            if (resetTremblingCount)
            {
                currentTremblingCount = 0;
            }

            this.endAction = endAction;

            rectTransform.anchoredPosition = endUpPosition;

            isStarted = true;
            elapsedTime = 0f;

            endDownPosition = rectTransform.anchoredPosition;
            endDownPosition.y -= endIndent;

            resultUpTime = downTime + upTime;

            startingPos = rectTransform.anchoredPosition;
        }

        private void Update()
        {
            if (!isStarted)
            {
                return;
            }

            if (elapsedTime <= downTime)
            {
                var normalizeTime = elapsedTime / downTime;

                normalizeTime = LerpFunction.Get(0f, 1f, normalizeTime, FunctionType.linear);
                rectTransform.anchoredPosition = Vector3.Lerp(startingPos, endDownPosition, normalizeTime);

                elapsedTime += Time.deltaTime;
            }
            else
            {
                rectTransform.anchoredPosition = endDownPosition;

                startingPos = rectTransform.anchoredPosition;

                // The up leg keeps counting elapsedTime on from the down leg and normalizes it
                // over downTime + upTime, not upTime alone. startingPos is pinned to the down
                // position on every frame.
                if (elapsedTime <= resultUpTime)
                {
                    var normalizeTime = elapsedTime / resultUpTime;

                    normalizeTime = LerpFunction.Get(0f, 1f, normalizeTime, FunctionType.linear);
                    rectTransform.anchoredPosition = Vector3.Lerp(startingPos, endUpPosition, normalizeTime);

                    elapsedTime += Time.deltaTime;
                }
                else
                {
                    rectTransform.anchoredPosition = endUpPosition;

                    isStarted = false;

                    currentTremblingCount++;

                    // tremblingCount is a float, so a value such as 2.5 allows three cycles:
                    // counts 1 and 2 pass the check and 3 does not.
                    if (currentTremblingCount < tremblingCount)
                    {
                        Run(false, endAction);
                    }
                    else
                    {
                        endAction?.Invoke();
                    }
                }
            }
        }
    }
}
