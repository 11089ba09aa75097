/*
 * Displays a recipe reward as an "xN" count with the recipe's sprite, and starts the fly animation
 * module when asked.
 */
using CookingFriends.UI;
using JetBrains.Annotations;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

public class RecipeNewItem : MonoBehaviour
{
	[SerializeField]
	public Text countText;

	[SerializeField]
	private Image image;

	[SerializeField]
	[UsedImplicitly]
	public ObjectFlyAnimationModule ScaleAnimationModule;

	public void Init(RecipeReward recipe, RecipeParamimeVo config, bool showAnimation)
	{
		countText.text = "x" + recipe.Count;

		image.sprite = Game.Configs.RecipeDB.GetSprite(recipe.RecipeTypeID);

		ScaleAnimationModule.Initialize(gameObject, Vector3.zero, Vector3.zero);
		// Without showAnimation the module is still initialized but not started.
		if (showAnimation)
		{
			ScaleAnimationModule.Start(false, true, false);
		}
	}
}
