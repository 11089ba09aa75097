/*
 * Draws a row of stars for a level's star goals, turning them on or off, optionally with a scale
 * animation staggered 0.5 s per star. Each star's animated sprite change is forwarded as
 * OnStarChangedEvent with the star's index, new state and rect. StarState is a plain serialised
 * class, so it runs its coroutines through CoroutinesController. SetAnimation waits its delay and
 * starts the scaler, then ChangeSprite swaps the sprite after the scaler's LerpTime.
 */
using System;
using CookingFriends.UI.Core;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using System.Collections;
using System.Collections.Generic;

public class SpecialCoopStars : MonoBehaviour
{
    private const float starsAnimationDelay = 0.5f;

    /// <summary>
    /// Both events start with an empty handler so they can be raised without a null check.
    /// </summary>
    public event Action<int, bool, RectTransform> OnStarChangedEvent = (index, isOn, rectTransform) => { };
    [SerializeField] private List<StarState> stars;

    private bool isAwaked;

    public int Count => stars.Count;


    private void Awake()
    {
        // Init calls Awake directly, so the flag stops handlers being subscribed twice when Unity
        // also calls it.
        if(isAwaked) return;
        isAwaked = true;
        
        for (var index = 0; index < stars.Count; index++)
        {
            var star = stars[index];
            // The copy gives each handler its own index.
            var i = index;
            star.OnSpriteChangeEvent += isOn =>  OnStarChangedEvent(i, isOn, star.image.rectTransform);
        }
    }

    public void Init(int starCount, RepeatedField<uint> steps, bool withAnimation = false)
    {
        Awake();
        var delay = 0f;
        // Stars below starCount that are off turn on from first to last, and stars from starCount
        // up that are on turn off from last to first, each group with its own delay. Example:
        // three stars with only the last two on and starCount 1 turn star 0 on at 0 s, star 2 off
        // at 0 s and star 1 off at 0.5 s. Only this first loop is bounded by steps.Count, and it
        // writes each step into tir.
        for (var i = 0; i < stars.Count && i < steps.Count; i++)
        {
            if (i < starCount && !stars[i].IsOn)
            {
                stars[i].SetOn(true, delay, withAnimation);
                delay += starsAnimationDelay;
            }
            if(stars[i].tir != null)
                stars[i].tir.text = steps[i].ToString();
        }

        delay = 0f;
        for (var i = stars.Count - 1; i >= starCount; i--)
        {
            if (stars[i].IsOn)
            {
                stars[i].SetOn(false, delay, withAnimation);
                delay += starsAnimationDelay;
            }
        }
    }

    /// <summary>
    /// steps holds percentages of the row width and needs one more entry than there are stars;
    /// entry i + 1 places star i, so 25 on a 400-wide row gives x = 100.
    /// </summary>
    public void UpdatePalcement(List<float> steps)
    {
        var rt = GetComponent<RectTransform>();
        for (var i = 0; i < stars.Count; i++)
        {
            var trt = stars[i].image.transform as RectTransform;
            trt.anchoredPosition =  new Vector2(steps[i + 1] / 100f * rt.rect.width, trt.anchoredPosition.y);
        }
    }

    public void Reset()
    {
        foreach (var star in stars)
        {
            star.Reset();
        }
    }
    
    [Serializable]
    public class StarState
    {
        public int id;
        public Image image;
        public Sprite starOn;
        public Sprite starOff;
        public Text tir;
        [SerializeField] private PingPongScalerAnimator scalerAnimator;

        private Coroutine animationCoroutine;
        private Coroutine spriteChangeCoroutine;

        public event Action<bool> OnSpriteChangeEvent = isOn => { };

        /// <summary>
        /// Reads the current sprite, so during an animation it reports the old state until
        /// ChangeSprite swaps it.
        /// </summary>
        public bool IsOn => image.sprite == starOn;

        /// <summary>
        /// A new animated call cancels a pending delayed start. Without the animator or without
        /// animation, the sprite changes at once and OnSpriteChangeEvent is not raised.
        /// </summary>
        public void SetOn(bool value, float delay, bool withAnimation)
        {
            if (scalerAnimator != null && withAnimation)
            {
                var before = value ? starOff : starOn;
                var after = value ? starOn : starOff;
                ClearCoroutine(ref animationCoroutine);
                animationCoroutine = CoroutinesController.StartNewCoroutine(SetAnimation(delay, before, after));
            }
            else
            {
                image.sprite = value ? starOn : starOff;
            }
        }

        public void Reset()
        {
            // Sets the off sprite at once and stops any pending animation or sprite swap so
            // neither runs later.
            SetOn(false, 0, false);
            ClearCoroutine(ref animationCoroutine);
            ClearCoroutine(ref spriteChangeCoroutine);
        }

        private IEnumerator SetAnimation(float delay, Sprite before, Sprite after)
        {
            yield return new WaitForSeconds(delay);
            scalerAnimator.Run();
            ClearCoroutine(ref spriteChangeCoroutine);
            spriteChangeCoroutine = CoroutinesController.Instance
                .StartCoroutine(ChangeSprite(scalerAnimator.LerpTime, before, after));

            animationCoroutine = null;
        }

        private IEnumerator ChangeSprite(float delay, Sprite before, Sprite after)
        {
            image.sprite = before;
            yield return new WaitForSeconds(delay);
            image.sprite = after;
            OnSpriteChangeEvent(IsOn);
            spriteChangeCoroutine = null;
        }

        private void ClearCoroutine(ref Coroutine coroutine)
        {
            if (coroutine != null)
                CoroutinesController.StopOldCoroutine(coroutine);
            coroutine = null;
        }
    }
}
