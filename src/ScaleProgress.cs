/*
 * Progress bar that maps a 0 to 1 value onto a sub-range of an Image's fill amount and can show
 * "current / max" text. Setting Value reactivates the object and updates fill and counter
 * together. Animate drives Value over real time through an easing function, then sets the exact
 * target and calls done. Returning it to the pool only zeroes Scale.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class ScaleProgress : MonoBehaviour, IProgress, CookingFriends.UI.IPoolableElement
{
	[SerializeField]
	private Image progressImage;

	[SerializeField]
	private float progressStartPosition;

	[SerializeField]
	private float progressEndPosition = 1;

	[SerializeField]
	private bool showStartProgressIfZero = true;

	[SerializeField]
	private Text counterText;

	private float progress;
	private int maxCount;

	[SerializeField]
	private FunctionType animationFunction;

	public float Value
	{
		get
		{
			return progress;
		}
		set
		{
			progress = value;
			
			if(!gameObject.activeSelf)
				gameObject.SetActive(true);

			float fillAmount = 0;
			if (!Mathf.Approximately(progress, 0) || showStartProgressIfZero)
			{
				// E.g. start 0.1, end 0.9 and progress 0.5 give fill 0.5; at progress 0 with
				// showStartProgressIfZero false the bar is empty instead of 0.1.
				fillAmount = progressStartPosition + (progressEndPosition - progressStartPosition)*progress;
			}

			progressImage.fillAmount = fillAmount;

			if (counterText != null)
			{
				if (MaxCount > 0)
				{
					// Floored, so a progress of 0.99 with a max of 10 shows 9 / 10 until the value
					// reaches 1.
					var currentCount = Mathf.FloorToInt(progress*MaxCount);
					counterText.text = string.Format("{0} / {1}", currentCount, MaxCount);
				}
				else
				{
					counterText.gameObject.SetActive(false);
				}
			}
		}
	}

	public int MaxCount
	{
		get { return maxCount; }
		set
		{
			maxCount = value;

			// Only turns the counter on; a later Value set while MaxCount is 0 or less turns it
			// off.
			if (maxCount > 0 && counterText != null)
			{
				counterText.gameObject.SetActive(true);
			}
		}
	}

	public string Text
	{
		get { return counterText.text; }
		set { counterText.text = value; }
	}

	public Image ProgressImage
	{
		get { return progressImage; }
	}
	public bool IsVisible
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	public RectTransform Rect { get { return (transform as RectTransform); } }

	#region IPoolableElement

	public int PreLoadSize
	{
		get { return 10; }
	}

	public GameObject GameObject
	{
		get { return gameObject; }
	}

	public bool IsFree { get; set; }
	public float Scale { get; set; }

	public void OnGetFromPool()
	{
		
	}

	public void OnReturnToPull()
	{
		Scale = 0;
	}

	public string Key { get; set; }

	public void StopAnimation()
	{
		StopAllCoroutines();
	}

	public void Animate(float from, float to, float duration, Action done = null, bool scaleDuration = false)
	{
		from = Mathf.Clamp01(from);
		to = Mathf.Clamp01(to);
		StartCoroutine(AnimateProgressValueRoutine(from, to, duration, scaleDuration, done));
	}

	private IEnumerator AnimateProgressValueRoutine(float from, float to, float duration, bool scaleDuration, Action done)
	{
		var distance = to - from;
		if (scaleDuration)
		{
			// With scaleDuration, duration is the time for a full bar, e.g. 2 s over 0.25 to 0.75
			// takes 1 s.
			duration = duration * Mathf.Abs(distance);
		}

		// A duration of zero or less skips the loop and jumps to the final value without dividing
		// by it.
		var progressNorm = duration > 0 ? 0f : 1f;
		// Real time ignores Time.timeScale, so the bar animates while the game is paused.
		var startTime = Time.realtimeSinceStartup;
		while (progressNorm < 1)
		{
			progressNorm = (Time.realtimeSinceStartup - startTime) / duration;
			var animatedValue = LerpFunction.Get(0, 1f, progressNorm, animationFunction);
			Value = Mathf.Clamp01(from + distance * animatedValue);
			yield return null;
		}
		Value = to;
		if (done != null)
		{
			done();
		}
	}
	#endregion
}
