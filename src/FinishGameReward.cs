/*
 * Displays one finish-screen reward: its icon, its count and an optional half marker. Setting the
 * type looks up the sprite in the level config database, and setting the count rewrites the label,
 * so the UI always matches the stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinishGameReward : MonoBehaviour
{
	[SerializeField]
	private Image rewardIcon;

	[SerializeField]
	private Text rewardCount;

	[SerializeField]
	private GameObject halfObject;

	private RectTransform rectTransform;

	private uint count;

	private RewardTypeId rewardTypeId;

	public Image ChestIcon => rewardIcon;

	public bool Half
	{
		set
		{
			if ((bool)halfObject)
			{
				halfObject.SetActive(value);
			}
		}
	}

	public RewardTypeId RewardTypeId
	{
		get
		{
			return rewardTypeId;
		}
		set
		{
			rewardTypeId = value;
			rewardIcon.sprite = Game.Configs.LevelConfigDB.GetRewardSprite(rewardTypeId);
		}
	}

	public uint Count
	{
		get
		{
			return count;
		}
		set
		{
			count = value;
			// Shown with an x prefix, e.g. 5 reads "x5".
			rewardCount.text = "x" + count;
		}
	}

	public bool IsActive
	{
		set
		{
			base.gameObject.SetActive(value);
		}
	}

	public RectTransform RectTransform
	{
		get
		{
			// The RectTransform is looked up on first use and cached.
			if (rectTransform == null)
			{
				rectTransform = GetComponent<RectTransform>();
			}
			return rectTransform;
		}
	}

	public void ResetAnchors()
	{
		// Centres the anchors and the pivot on the parent.
		RectTransform.anchorMin = new Vector2(0.5f, 0.5f);
		RectTransform.anchorMax = new Vector2(0.5f, 0.5f);
		RectTransform.pivot = new Vector2(0.5f, 0.5f);
	}

	public bool IsVisible
	{
		get
		{
			// Reads and toggles only the icon's object; IsActive toggles the whole reward.
			return rewardIcon.gameObject.activeSelf;
		}
		set
		{
			rewardIcon.gameObject.SetActive(value);
		}
	}
}
