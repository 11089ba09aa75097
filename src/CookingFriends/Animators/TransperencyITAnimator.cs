/*
 * Fades a UI object by driving a CanvasGroup's alpha through a list of TransperentCurve points,
 * segment by segment. StartAnimation resets to the default alpha and runs the first segment from
 * that alpha to point 0. Update then eases each segment's progress with LerpFunction and moves on
 * to the next point until the list ends, when it fires the optional callback. If no CanvasGroup is
 * present, one is fetched or added on first use. Awake and SetDefaultValues apply the default
 * alpha, EndAnimation jumps to the last point's alpha, and StopAnimation returns to the default.
 * Callers can poll IsAnimationStarted.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends.Animators
{
    /// <summary>
    /// One curve point: Time is the length in seconds of the segment that ends here, and AlphaValue
    /// is the alpha reached at its end.
    /// </summary>
    [Serializable]
    public class TransperentCurve
    {
        [SerializeField] public float Time;
        [SerializeField] public float AlphaValue;
    }

    public class TransperencyITAnimator : MonoBehaviour
    {
        [SerializeField] private List<TransperentCurve> transperentCurve;
        [SerializeField] private FunctionType functionType;
        [SerializeField] private float defaultAlphaValue = 1f;

        private Action finishAnimationAction;
        private float timer;
        private float startLerpValue;
        private float endLerpValue;
        private float lerpTime;
        private int currentCurvePointIndex;
        private bool isInitialized;

        private CanvasGroup _canvasGroup;

        /// <summary>
        /// Looks up the CanvasGroup once and caches it, adding one to the GameObject if none
        /// exists. Unity's overloaded null check means a destroyed component is fetched again.
        /// </summary>
        private CanvasGroup canvasGroup
        {
            get
            {
                if (_canvasGroup == null)
                {
                    _canvasGroup = GetComponent<CanvasGroup>();
                    if (_canvasGroup == null)
                    {
                        _canvasGroup = gameObject.AddComponent<CanvasGroup>();
                    }
                }

                return _canvasGroup;
            }
        }

        public bool IsAnimationStarted { get; private set; }

        private void Awake()
        {
            LazyInitialize();
            SetAlpha(defaultAlphaValue);
        }

        public void SetDefaultValues()
        {
            LazyInitialize();
            SetAlpha(defaultAlphaValue);
        }

        /// <summary>
        /// Runs its body once until Reinitialize clears the flag, and it only copies lerpTime into
        /// timer.
        /// </summary>
        private void LazyInitialize()
        {
            if (isInitialized)
            {
                return;
            }

            isInitialized = true;
            timer = lerpTime;
        }

        public void Reinitialize()
        {
            isInitialized = false;
            LazyInitialize();
        }

        /// <summary>
        /// Calling this while already running restarts from the first point and replaces the
        /// previous callback, which is then never invoked.
        /// </summary>
        public void StartAnimation(Action finishAnimation = null)
        {
            if (transperentCurve == null || transperentCurve.Count == 0)
            {
                Debug.LogError("You don't set transparent curve values!");
                return;
            }

            SetAlpha(defaultAlphaValue);

            currentCurvePointIndex = 0;
            finishAnimationAction = finishAnimation;
            IsAnimationStarted = true;
            lerpTime = transperentCurve[currentCurvePointIndex].Time;
            timer = 0f;

            startLerpValue = defaultAlphaValue;
            endLerpValue = transperentCurve[currentCurvePointIndex].AlphaValue;
        }

        private void Update()
        {
            if (!IsAnimationStarted)
            {
                return;
            }

            if (timer < lerpTime)
            {
                timer += Time.deltaTime;
                float lerpTimeValue = timer / lerpTime;
                float newLerpValue = LerpFunction.Get(0f, 1f, lerpTimeValue, functionType);

                // Equal start and end alphas skip the write, so that segment only holds for its
                // duration.
                if (Math.Abs(startLerpValue - endLerpValue) > float.Epsilon)
                {
                    SetAlpha(Mathf.Lerp(startLerpValue, endLerpValue, newLerpValue));
                }

                if (timer >= lerpTime)
                {
                    // Once the last point's segment completes, the animation stops before the
                    // callback runs, so the callback can safely call StartAnimation again.
                    if (currentCurvePointIndex + 1 >= transperentCurve.Count)
                    {
                        IsAnimationStarted = false;
                        finishAnimationAction?.Invoke();
                        return;
                    }

                    currentCurvePointIndex++;
                    lerpTime = transperentCurve[currentCurvePointIndex].Time;
                    timer = 0f;
                    // Each later segment starts from the previous point's alpha, not from the
                    // current CanvasGroup alpha.
                    startLerpValue = transperentCurve[currentCurvePointIndex - 1].AlphaValue;
                    endLerpValue = transperentCurve[currentCurvePointIndex].AlphaValue;
                }
            }
        }

        private void SetAlpha(float alpha)
        {
            canvasGroup.alpha = alpha;
        }

        /// <summary>
        /// Jumps straight to the final alpha without invoking the finish callback. With an empty
        /// list the index is -1 and the list indexer throws.
        /// </summary>
        public void EndAnimation()
        {
            var curveLenth = transperentCurve.Count - 1;

            var alpha = transperentCurve[curveLenth].AlphaValue;
            SetAlpha(alpha);
            IsAnimationStarted = false;
        }
        
        public void StopAnimation()
        {
            IsAnimationStarted = false;
            SetAlpha(defaultAlphaValue);
        }
    }
}
