/*
 * Animates a UI element into view once Run is called, by sliding one anchored axis, scaling and
 * fading, fading only, or scaling up past its resting size and back. Awake caches the resting
 * position and scale, Run resets the timers and puts the element in its start state, and Update
 * waits startTime seconds before moving the element toward its resting state over the lerp time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.UI;

public enum ApearType
{
	None,
	Horizontal,
	Vertical,
	ScaleFade,
	Fade,
	PingPongScale
}

public class AppearanceAnimator : MonoBehaviour
{
	[SerializeField]
	private Vector3 startPosition;
	[SerializeField]
	private ApearType apearanceType;
	[SerializeField]
	private FunctionType functionType;
	[SerializeField]
	private float startTime;
	[SerializeField]
	private float apearTime;

	/// <summary>
	/// Resting anchored position, read in Awake; slides always end here.
	/// </summary>
	private Vector3  targetPosition;
	private RectTransform rectTransform;
	private float timer;
	
	private List<Image> images = new List<Image>();

	private bool lerpForward;
	private Vector3 initialScale;
	private float scaleValue = 1.2f;
	/// <summary>
	/// Scale span of one full ping-pong leg, used to size each leg's duration in proportion to its
	/// distance.
	/// </summary>
	private float scaleDelta = 0.2f;
	private Vector3 startLerpValue;
	private Vector3 endLerpValue;
	
	private float lerpTime;
	private float sinceStart;

	public float StartTime
	{
		set { startTime = value; }
	}

	private bool isInitialized;

	/// <summary>
	/// The flag lets Run call this early without a second Awake re-reading the resting values
	/// mid-animation.
	/// </summary>
	private void Awake()
	{
		if(isInitialized)
			return;
		
		rectTransform = GetComponent<RectTransform>();
		targetPosition =  rectTransform.anchoredPosition;
		initialScale = transform.localScale;
		scaleDelta = scaleValue - initialScale.x;
		
		isInitialized = true;
	}

	public void Run()
	{
		if(!isInitialized)
			Awake();
		
		lerpTime = apearTime;
		sinceStart = 0;
		timer = 0;

		if (apearanceType == ApearType.Horizontal)
		{
			var anchoredPos = rectTransform.anchoredPosition;
			anchoredPos.x = startPosition.x;
			rectTransform.anchoredPosition = anchoredPos;
		}
		else if (apearanceType == ApearType.Vertical)
		{
			var anchoredPos = rectTransform.anchoredPosition;
			anchoredPos.y = startPosition.y;
			rectTransform.anchoredPosition = anchoredPos;
		}
		else if (apearanceType == ApearType.ScaleFade)
		{
			images.Clear();
			FindRecursively(transform, images);
			transform.localScale = Vector3.zero;
		}
		else if (apearanceType == ApearType.Fade)
		{
			images.Clear();
			var image = FindRecursively(transform, images);
			
			if(image != null)
				images.Add(image);
		}
		else if (apearanceType == ApearType.PingPongScale)
		{
			// The duration scales with the distance left to cover. For example, with initial scale
			// 1 (delta 0.2) and current scale 1.1, lerpTime is 0.1 / 0.2 * apearTime, or half of
			// apearTime.
			lerpTime = (scaleValue - transform.localScale.x) / scaleDelta * apearTime;

			startLerpValue = transform.localScale;
			endLerpValue = Vector3.one * scaleValue;
			lerpForward = true;
		}
	}

	private void Update()
	{
		if(apearanceType == ApearType.None)
		{
			return;
		}

		// startTime acts as a delay before any motion.
		if (sinceStart < startTime)
		{
			sinceStart += Time.deltaTime;
			return;
		}
		
		if (timer < lerpTime)
		{
			timer += Time.deltaTime;

			// The factor runs the normalized progress through LerpFunction.Get, shaped by
			// functionType; the last frame's timer may exceed lerpTime.
			float lerpFactor = LerpFunction.Get(0, 1, timer / lerpTime, functionType);
			
			if (apearanceType == ApearType.Horizontal)
			{
				var anchoredPos = rectTransform.anchoredPosition;
				anchoredPos.x = Mathf.Lerp(startPosition.x, targetPosition.x, lerpFactor);
				rectTransform.anchoredPosition = anchoredPos;
			}
			else if (apearanceType == ApearType.Vertical)
			{
				var anchoredPos = rectTransform.anchoredPosition;
				anchoredPos.y = Mathf.Lerp(startPosition.y, targetPosition.y, lerpFactor);
				rectTransform.anchoredPosition = anchoredPos;
			}
			else if (apearanceType == ApearType.ScaleFade)
			{
				foreach (var image in images)
				{
					var alpha = Mathf.Lerp(0, 1, lerpFactor);
					image.color = new Color(image.color.r, image.color.g, image.color.b,alpha);
				}
				
				transform.localScale = Vector3.Lerp(Vector3.zero, Vector3.one, lerpFactor);
			}
			else if (apearanceType == ApearType.Fade)
			{
				foreach (var image in images)
				{
					var alpha = Mathf.Lerp(0, 1, lerpFactor);
					image.color = new Color(image.color.r, image.color.g, image.color.b,alpha);
				}
			}
			else if(apearanceType == ApearType.PingPongScale) {
				if (lerpForward) {
					// Ping-pong uses raw linear progress, not the eased factor.
					transform.localScale = Vector2.Lerp(startLerpValue, endLerpValue, timer / lerpTime);
					// At the peak, the reverse leg starts from the reached scale, with a duration
					// sized to its distance back to initialScale.
					if (timer >= lerpTime) {

						lerpForward = false;

						startLerpValue = transform.localScale;
						endLerpValue = initialScale;
						timer = 0;
						lerpTime = (transform.localScale.x - initialScale.x) / scaleDelta * apearTime;
					}
				}
				else {

					transform.localScale = Vector2.Lerp(startLerpValue, endLerpValue, timer / lerpTime);
				}
			}
		}
	}

	/// <summary>
	/// Depth-first walk that skips inactive children and their whole subtrees. It adds each active
	/// descendant's component after its own descendants', and returns the root's component without
	/// adding it, so callers choose whether to include the root.
	/// </summary>
	T FindRecursively<T>(Transform root, List<T> components) where T : Component
	{
		foreach (Transform child in root)
		{
			if (!child.gameObject.activeSelf)
				continue;

			var component = FindRecursively<T>(child, components);
			
			if (component != null)
			{
				components.Add(component);
			}
		}

		return root.GetComponent<T>();
	}
}
