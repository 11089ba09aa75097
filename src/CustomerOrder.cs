/*
 * A pooled recipe icon inside a customer's order bubble. When the recipe has been served it is
 * dimmed and marked with a check.
 */
using CookingFriends.UI;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

public class CustomerOrder : MonoBehaviour, IPoolableElement
{
	[SerializeField] private PingPongScalerAnimator animator;
	[SerializeField] private Image statusDone;
	[SerializeField] private Image order;
	/// <summary>
	/// The opacity of the order image once it is done; an open order is fully opaque.
	/// </summary>
	[SerializeField] private float doneAlpha = 0.5f;

	public string Key { get; set; }

	public void SetDone(bool done)
	{
		statusDone.enabled = done;

		var alpha = done ? doneAlpha : 1;
		SetOrderAlpha(alpha);

		animator.Run();
	}

	/// <summary>
	/// Sets the sprite on the first child's Image, not on the order field.
	/// </summary>
	public void Init(RecipeTypeID recipeType)
	{
		var image = transform.GetChild(0).GetComponent<Image>();
		image.sprite = Game.Configs.RecipeDB.GetSprite(recipeType);
		image.SetNativeSize();
	}

	/// <summary>
	/// The count of copies the pool creates in advance.
	/// </summary>
	public int PreLoadSize
	{
		get { return 8; }
	}

	public GameObject GameObject
	{
		get { return gameObject; }
	}

	public bool IsFree { get; set; }

	public void OnGetFromPool()
	{
		statusDone.enabled = false;
	}

	private void SetOrderAlpha(float alphaValue)
	{
		var color = order.color;
		color.a = alphaValue;
		order.color = color;
	}

	/// <summary>
	/// Restores full opacity so that a reused icon doesn't start out dimmed.
	/// </summary>
	public void OnReturnToPull()
	{
		SetOrderAlpha(1);
	}
}
