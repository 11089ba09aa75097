/*
 * Shows the count for one smile type on the finish screen and, on request, a tooltip for it. The
 * tooltip text comes from a localization key built from the smile type.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinishGameSmile : MonoBehaviour
{
	[SerializeField]
	private SmileType smileType;

	[SerializeField]
	private Text countLabel;

	public SmileType Smile => smileType;

	public void Init(int count)
	{
		countLabel.text = count.ToString();
	}

	public void ShowSmile()
	{
		RectTransform component = GetComponent<RectTransform>();
		RectTransform component2 = Game.Windows.GetPopUp<CookingFriends.UI.FinishGame.FinishGameWindow>().GetComponent<RectTransform>();
		// Key is the enum name plus "Tooltip", e.g. HappyTooltip.
		string key = smileType + "Tooltip";
		string @string = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(key);
		// The tooltip is anchored below the middle of this smile.
		TextTooltip textTooltip = SingletonMonoBehaviour<TooltipManager>.Instance.Show<TextTooltip>(component, null, TooltipAnchor.AnchorType.BottomMiddle, false);
		textTooltip.Set(@string, TextTooltip.SizeType.Big);
	}
}
