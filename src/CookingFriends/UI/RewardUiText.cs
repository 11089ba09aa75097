/*
 * Shows a "+N" reward label that fades, scales and floats upward, then passes itself to the
 * callback given to StartAnimation. Initialize must run first because it places the label and sets
 * endPosition, which the fly coroutine reads as its target. OnReturnToPull stops a running fly
 * coroutine and drops the callback, so a reused instance cannot fire an earlier run's callback.
 */
using System;
using System.Collections;
using CookingFriends.Animators;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class RewardUiText : MonoBehaviour, IPoolableElement
	{
		[SerializeField] [UsedImplicitly]
		private TransperencyITAnimator alphaAnimator;

		[SerializeField] [UsedImplicitly] 
		private ScaleObjectAnimator scaleAnimator;

		[SerializeField] [UsedImplicitly] 
		private Text rewardText;
		
		[SerializeField] [UsedImplicitly]
		private FunctionType moveFunction;
		
		[SerializeField] [UsedImplicitly]
		private float animationTime = 1f;

		[SerializeField] [UsedImplicitly]
		private float flyTime = 1f;

		[SerializeField] [UsedImplicitly]
		private float delayFlyTime;

		[SerializeField] [UsedImplicitly]
		private float upIndent;

		private Coroutine flyCoroutine;
		private Vector3 endPosition;
		private Action<IPoolableElement> endAnimationAction;

		#region IPoolableElement
		public int PreLoadSize { get { return 3; } }
		public GameObject GameObject { get { return gameObject; } }
		public bool IsFree { get; set; }
		public string Key { get; set; }
		#endregion

		public void Initialize(int newItemsCount, Transform showPosition)
		{
			Initialize(newItemsCount, showPosition.position);
		}

		public void Initialize(int newItemsCount, Vector3 position)
		{
			rewardText.text = "+" + newItemsCount;
			gameObject.transform.position = position;
			endPosition = position;

			// The target sits upIndent units above the start, e.g. start y 5 with upIndent 2 ends
			// at y 7.
			endPosition.y += upIndent;
		}

		public void StartAnimation(Action<IPoolableElement> endAction)
		{
			endAnimationAction = endAction;

			alphaAnimator.StartAnimation(null);
			scaleAnimator.StartAnimation(null);

			flyCoroutine = CoroutinesController.StartNewCoroutine(FlyCoroutine());
		}

		private IEnumerator FlyCoroutine()
		{
			if (delayFlyTime > 0)
			{
				yield return new WaitForSeconds(delayFlyTime);
			}

			float elapsedTime = 0;

			var startingPos = gameObject.transform.position;

			// elapsedTime carries into the second loop, so the run after the delay lasts the
			// larger of flyTime and animationTime, e.g. flyTime 1 and animationTime 1.5 hold the
			// label at the top for 0.5 s.
			while (elapsedTime < flyTime)
			{
				var t = elapsedTime / flyTime;
				t = LerpFunction.Get(0, 1f, t, moveFunction);
				transform.position = Vector3.Lerp(startingPos, endPosition, t);
				elapsedTime += Time.deltaTime;

				yield return null;
			}

			while (elapsedTime < animationTime)
			{
				elapsedTime += Time.deltaTime;
				yield return null;
			}

			// Snaps to the exact target, since the last lerp step used a t below 1.
			transform.position = endPosition;

			if (endAnimationAction != null)
			{
				endAnimationAction(this);
				endAnimationAction = null;
			}
		}

		public void OnGetFromPool()
		{
			
		}

		public void OnReturnToPull()
		{
			if (flyCoroutine != null)
			{
				CoroutinesController.StopOldCoroutine(flyCoroutine);
			}

			endAnimationAction = null;
			flyCoroutine = null;
		}
	}
}
