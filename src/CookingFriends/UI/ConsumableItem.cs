/*
 * Fills the body of the in-level consumable offer: the defeat reason's icon and text, the
 * consumable's use text, its picture and the player's gem count. For MoreCustomers it clones the
 * arena's goal wallet into the popup, so the current goal progress is shown, and hides the defeat
 * icon. For SecondChance it shows the defeat icon. OnClose destroys the clone, so each Initialize
 * should be followed by an OnClose.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class ConsumableItem : MonoBehaviour
	{
		[SerializeField] private Image defeatItem;

		[SerializeField] private Image consumableImage;

		[SerializeField] private Text defeatText;

		[SerializeField] private GameObject gemsObject;

		/// <summary>
		/// Holds the clone made in Initialize, not an asset from the scene.
		/// </summary>
		[SerializeField] private GameWallet fakeGoalWallet;

		[SerializeField] private RectTransform fakeGoalWalletContainer;
		[SerializeField] private Text gemsCount;

		[SerializeField] private Text useText;

		/// <summary>
		/// Looked up by consumable type in GetData, and the first match is used.
		/// </summary>
		[SerializeField] private List<ConsumableData> consumableDatas;

		public void Initialize(BelvaTro.ConsumableType consumableType,
			BelvaTro.AdditionalDefeatCondition defeatCondition)
		{
			// GetData can return null for an unlisted type, and then reading ConsumableText below
			// would throw.
			var data = GetData(consumableType);
			gemsCount.text = Game.Profile.Gems.Value.ToString();
			// The Empty condition gets no icon, but GetDefeatText still gives it a generic
			// message.
			var defeatSprite = defeatCondition == BelvaTro.AdditionalDefeatCondition.Empty
				? null
				: Game.Configs.LevelConfigDB.GetRequirementSprite(defeatCondition);
			defeatItem.sprite = defeatSprite;
			defeatText.text = GetDefeatText(defeatCondition);
			useText.text = data.ConsumableText;

			consumableImage.sprite = Game.Configs.LevelConfigDB.GetConsumableSprite(consumableType);
			consumableImage.SetNativeSize();
			switch (consumableType)
			{
				case BelvaTro.ConsumableType.MoreCustomers:

					var goalWallet = Game.Windows.GetWindow<Arena.ArenaWindow>().GoalWallet;
					var prevCurrValue = goalWallet.GetCurrentValue();

					// The clone starts out as a child of nothing. It is reparented next to the
					// placeholder container and copies that container's anchors, pivot and
					// position.
					fakeGoalWallet = Instantiate(goalWallet);

					var container = (RectTransform) fakeGoalWallet.transform;

					container.SetParent(fakeGoalWalletContainer.parent);

					container.localPosition = fakeGoalWalletContainer.localPosition;
					container.anchorMax = fakeGoalWalletContainer.anchorMax;
					container.anchorMin = fakeGoalWalletContainer.anchorMin;
					container.anchoredPosition = fakeGoalWalletContainer.anchoredPosition;
					container.pivot = fakeGoalWalletContainer.pivot;

					// SetParent keeps the world transform by default, so the scale is reset to
					// keep the clone from picking up the arena wallet's scale.
					container.localScale = Vector3.one;

					// Starts the clone at the arena wallet's current value and goal.
					fakeGoalWallet.RecalculateData(prevCurrValue, goalWallet.GoalMoney);

					defeatItem.gameObject.SetActive(false);
					break;
                    case BelvaTro.ConsumableType.SecondChance:
                    defeatItem.sprite = Game.Configs.LevelConfigDB.GetRequirementSprite(defeatCondition);
                    defeatItem.gameObject.SetActive(true);
                    break;
				default:
					Debug.LogError("Don't find consumableType: " + consumableType);
					break;
			}
		}

		/// <summary>
		/// DestroyImmediate removes the clone at once, so a popup that is reopened right away
		/// doesn't briefly show two wallets.
		/// </summary>
		public void OnClose()
		{
			if (fakeGoalWallet != null)
			{
				DestroyImmediate(fakeGoalWallet.gameObject);
			}

			fakeGoalWallet = null;
		}

		private string GetDefeatText(BelvaTro.AdditionalDefeatCondition defeatCondition)
		{
			switch (defeatCondition)
			{
				case BelvaTro.AdditionalDefeatCondition.Empty:
					return "The goal has not been achieved";
				case BelvaTro.AdditionalDefeatCondition.BurntFood:
					return "Do not let the food burn!";
				case BelvaTro.AdditionalDefeatCondition.MissedCustomer:
					return "Try not to lose any customers";
				case BelvaTro.AdditionalDefeatCondition.MissedSmile:
					return "Try not to make any customers unhappy";
				case BelvaTro.AdditionalDefeatCondition.ThrownFood:
					return "Do not throw food into the trash can!";
				default:
					Debug.LogError("Don't find defeatCondition: " + defeatCondition);
					return string.Empty;
			}
		}

		public ConsumableData GetData(BelvaTro.ConsumableType consumableType)
		{
			foreach (var data in consumableDatas)
			{
				if (data.ConsumableType == consumableType)
				{
					return data;
				}
			}

			Debug.LogError("Don't find consumableType: " + consumableType);
			return null;
		}
	}
}
