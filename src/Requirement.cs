/*
 * Pooled icon for one defeat-condition requirement, with an optional failed marker. Init sets the
 * sprite from config and hides the marker. SetFailed(true) plays the main pulse and shows the
 * failed marker's animator after that pulse's LerpTime; other calls only toggle the marker.
 * OnReturnToPull stops the pulse and hides the marker for reuse.
 */
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Requirement : MonoBehaviour, CookingFriends.UI.IPoolableElement
{
	[SerializeField]
	private Image requirementImage;

	[SerializeField]
	private Image failedImage;

	[SerializeField]
	private PingPongScalerAnimator failedImageScalerAnimator;

	[SerializeField]
	private PingPongScalerAnimator scalerAnimator;

	[SerializeField]
	private bool nativeSize = true;

	public AdditionalDefeatCondition RequirementTypeId { get; private set; }

	public void Init(AdditionalDefeatCondition requirementTypeId)
	{
		RequirementTypeId = requirementTypeId;
		requirementImage.sprite = Game.Configs.LevelConfigDB.GetRequirementSprite(requirementTypeId);

		// With nativeSize the image takes the sprite's size; otherwise the rect is kept and the
		// sprite fitted inside it without stretching.
		if (nativeSize)
		{
			requirementImage.SetNativeSize();
		}
		else
		{
			requirementImage.preserveAspect = true;
		}

		if (failedImage != null)
		{
			failedImage.gameObject.SetActive(false);
		}
	}

	public void SetFailed(bool failed)
	{
		// Without scalerAnimator a failure only shows failedImage directly, and passing false only
		// hides it.
		if (failed && scalerAnimator != null)
		{
			scalerAnimator.Run();
			CoroutinesController.Instance.StartCoroutine(ShowFailedImage(scalerAnimator.LerpTime));
		}
		else if (failedImage != null)
		{
			failedImage.gameObject.SetActive(failed);
		}
	}

	private IEnumerator ShowFailedImage(float delay)
	{
		// The marker's animator object stays hidden during the delay, so it appears only once the
		// main pulse has run its LerpTime.
		if (failedImageScalerAnimator != null)
		{
			failedImageScalerAnimator.gameObject.SetActive(false);
			yield return new WaitForSeconds(delay);
			failedImageScalerAnimator.gameObject.SetActive(true);
			failedImageScalerAnimator.Run();
		}
	}

	#region IPoolableElement
	public int PreLoadSize { get { return 1; } }
	public GameObject GameObject { get { return gameObject; } }
	public bool IsFree { get; set; }

	public string Key { get; set; }

	public void OnGetFromPool()
	{
		
	}

	/// <summary>
	/// Resets visuals so a pooled instance starts clean; scalerAnimator and failedImage are
	/// skipped when not set.
	/// </summary>
	public void OnReturnToPull()
	{
		if (scalerAnimator != null)
		{
			scalerAnimator.Stop();
		}
		if (failedImage != null)
		{
			failedImage.gameObject.SetActive(false);
		}
	}
	#endregion
}
