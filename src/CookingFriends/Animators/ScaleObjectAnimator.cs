/*
 * Animates the object's X and Y scale through a list of curve points, each giving a duration and
 * the scale to reach by its end. StartAnimation resets to the default scale and sets up the first
 * segment, from the default scale to point 0. Each frame, Update advances the timer, eases the 0–1
 * progress with LerpFunction and the chosen function type, and blends between the segment's start
 * and end scales. When a segment's time runs out, the next one runs from the previous point's
 * scale to the next point's scale. After the last point, the optional finish callback fires once,
 * and StopAnimation halts early and restores the default scale.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends.Animators
{
    public class ScaleObjectAnimator : MonoBehaviour
    {
        [SerializeField] private List<ScaleCurve> transperentCurve;
        [SerializeField] private FunctionType functionType;
        [SerializeField] private float defaultScaleValue = 1f;

        private Action finishAnimationAction;
        private float timer;
        private float startLerpValue;
        private float endLerpValue;
        private float lerpTime;
        private int currentCurvePointIndex;
        private bool animationStarted;

        public void StartAnimation(Action finishAnimation = null)
        {
            // A null or empty list only logs, so no animation runs and the callback is never
            // invoked.
            if (transperentCurve == null || transperentCurve.Count == 0)
            {
                Debug.LogError("You don't set transparent curve values!");
                return;
            }

            SetScaleValue(defaultScaleValue);
            currentCurvePointIndex = 0;
            finishAnimationAction = finishAnimation;
            animationStarted = true;
            lerpTime = transperentCurve[currentCurvePointIndex].Time;
            timer = 0f;
            startLerpValue = defaultScaleValue;
            endLerpValue = transperentCurve[currentCurvePointIndex].ScaleValue;
        }
        
        private void Awake()
        {
            timer = lerpTime;
        }
        
        private void Update()
        {
            if (!animationStarted)
            {
                return;
            }

            if (timer < lerpTime)
            {
                timer += Time.deltaTime;
                // On the last frame of a segment this can exceed 1 (timer 0.52 over lerpTime 0.5
                // gives 1.04); Mathf.Lerp clamps its t to 0–1.
                float lerpTimeValue = timer / lerpTime;
                float newLerpValue = LerpFunction.Get(0f, 1f, lerpTimeValue, functionType);

                // A segment whose start and end scales are equal leaves the scale untouched and
                // only waits out its duration.
                if (Math.Abs(startLerpValue - endLerpValue) > float.Epsilon)
                {
                    SetScaleValue(Mathf.Lerp(startLerpValue, endLerpValue, newLerpValue));
                }

                if (timer >= lerpTime)
                {
                    if (currentCurvePointIndex + 1 >= transperentCurve.Count)
                    {
                        animationStarted = false;
                        finishAnimationAction?.Invoke();
                        return;
                    }

                    currentCurvePointIndex++;
                    lerpTime = transperentCurve[currentCurvePointIndex].Time;
                    timer = 0f;
                    // Example: with default 1 and points (0.2s, 1.5) and (0.3s, 1.0), the object
                    // grows from 1 to 1.5 over 0.2s, then shrinks from 1.5 to 1.0 over 0.3s, and
                    // then the callback runs.
                    startLerpValue = transperentCurve[currentCurvePointIndex - 1].ScaleValue;
                    endLerpValue = transperentCurve[currentCurvePointIndex].ScaleValue;
                }
            }
        }

        private void SetScaleValue(float scale)
        {
            // Only X and Y are scaled, and the current Z scale is kept.
            transform.localScale = new Vector3(scale, scale, transform.localScale.z);
        }

        public void StopAnimation()
        {
            animationStarted = false;
            SetScaleValue(defaultScaleValue);
        }
    }
}
