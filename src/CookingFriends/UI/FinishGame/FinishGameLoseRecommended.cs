/*
 * Picks and shows a single hint after a lost level: a survey request, an upgrade suggestion
 * (interior, equipment or recipes), or playing with a friend. NeedShow chooses the hint from the
 * level config, the room's bank and what the shop and recipe configs make available, then stores
 * it in currentState. ShowState turns on the matching object. OnUpgrade later reads the same
 * currentState to exit the level and open the matching shop tab or collection window.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameLoseRecommended : MonoBehaviour
	{
		[SerializeField]
		private GameObject timeForUpgradesObject;

		[SerializeField]
		private Text timeForUpgradesButtonText;

		[SerializeField]
		private GameObject playWithFriendObject;

		[SerializeField]
		private GameObject surveyRequestObject;

		[SerializeField]
		private FinishGameLoseStateType currentState;

		/// <summary>
		/// ShowState runs whatever NeedShow returns, so the objects always reflect the current
		/// currentState.
		/// </summary>
		public bool TryShow()
		{
			bool result = NeedShow();
			ShowState();
			return result;
		}

		/// <summary>
		/// Returns false and hides this object in Helper mode, leaving currentState untouched;
		/// otherwise it returns true.
		/// </summary>
		private bool NeedShow()
		{
			bool flag = Game.Mode == GameMode.Helper;
			base.gameObject.SetActive(!flag);
			if (flag)
			{
				return false;
			}
			currentState = FinishGameLoseStateType.DontShow;
			Bank bank = Game.Room.Bank;
			BelvaTro.KitchenTypeID arenaKitchenId = Game.Profile.Session.ArenaKitchenId;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			BelvaTro.MatchTypeID matchType = Game.Profile.Session.LastArenaData.MatchType;
			ZalvoNix.LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(arenaKitchenId, arenaLevelId);
			bool flag2 = HasInteriorsUpgrades();
			bool flag3 = HastEquipmentUpgrades();
			bool flag4 = HastRecipeUpgrades();
			// Customers the level expected that were neither happy nor cool and are no longer in
			// the room: 10 expected, 5 happy, 2 cool and 0 still present gives 3.
			int value = levelConfig.Customers.Count - bank.Happy - bank.Cool - Game.Room.Level.CustomerController.CustomersCount;
			int cool = bank.Cool;
			// The survey takes priority, but only for single matches, when the survey object is
			// assigned and the survey controller asks for it on this level.
			if ((bool)surveyRequestObject && GameApplication.SurveyController.IsNeedToShowAfterGameLoose(levelConfig.Id) && matchType == BelvaTro.MatchTypeID.MatchTypeSingle)
			{
				currentState = FinishGameLoseStateType.SurveyRequest;
			}
			else if (value > 0)
			{
				// When some customers were lost, interior upgrades are suggested before equipment.
				if (flag2)
				{
					currentState = FinishGameLoseStateType.Interior;
				}
				else if (flag3)
				{
					currentState = FinishGameLoseStateType.Equipment;
				}
				else
				{
					currentState = FinishGameLoseStateType.PlayFriends;
				}
			}
			else if (value <= 0 && cool > 0)
			{
				// When no customers were lost but some were only cool, equipment is suggested
				// before interior.
				if (flag3)
				{
					currentState = FinishGameLoseStateType.Equipment;
				}
				else if (flag2)
				{
					currentState = FinishGameLoseStateType.Interior;
				}
				else
				{
					currentState = FinishGameLoseStateType.PlayFriends;
				}
			}
			else if (value <= 0 && cool <= 0)
			{
				// When every customer was happy, only recipe upgrades are suggested; without any,
				// currentState stays DontShow.
				if (flag4)
				{
					currentState = FinishGameLoseStateType.Recipes;
				}
				else
				{
					Debug.LogError("It's gd bug");
				}
			}
			else
			{
				Debug.LogError("It's bug. Need check!");
			}
			base.gameObject.SetActive(true);
			playWithFriendObject.gameObject.SetActive(true);
			return true;
		}

		private void ShowState()
		{
			// Turns off every hint first so that only the one matching currentState stays on.
			playWithFriendObject.SetActive(false);
			timeForUpgradesObject.SetActive(false);
			SetSurveyRequestActive(false);
			switch (currentState)
			{
			case FinishGameLoseStateType.Equipment:
			case FinishGameLoseStateType.Interior:
			case FinishGameLoseStateType.Recipes:
				timeForUpgradesObject.SetActive(true);
				// The button text is the enum name of the chosen state.
				timeForUpgradesButtonText.text = currentState.ToString();
				break;
			case FinishGameLoseStateType.PlayFriends:
				playWithFriendObject.SetActive(true);
				break;
			case FinishGameLoseStateType.SurveyRequest:
				SetSurveyRequestActive(true);
				break;
			case FinishGameLoseStateType.DontShow:
				break;
			}
		}

		private bool HasInteriorsUpgrades()
		{
			ShopContentConfigEntity obj = Game.Configs.Get<ShopContentConfigEntity>();
			return obj.GetAvailableLevelInteriors(BelvaTro.RestaurantTypeID.DefaultRestaurant).Count > 0;
		}

		private bool HastEquipmentUpgrades()
		{
			ShopContentConfigEntity shopContentConfigEntity = Game.Configs.Get<ShopContentConfigEntity>();
			BelvaTro.KitchenTypeID activeKitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
			List<ZalvoNix.ShopDevice> availableLevelDevices = shopContentConfigEntity.GetAvailableLevelDevices(activeKitchenId);
			List<ZalvoNix.ShopComplexDevice> availableLevelComplexDevices = shopContentConfigEntity.GetAvailableLevelComplexDevices(activeKitchenId);
			List<ZalvoNix.ShopKitchenForm> availableLevelKitchenForms = shopContentConfigEntity.GetAvailableLevelKitchenForms(activeKitchenId);
			// True when the active kitchen offers at least one device, complex device or kitchen
			// form.
			return availableLevelDevices.Count + availableLevelComplexDevices.Count + availableLevelKitchenForms.Count > 0;
		}

		private bool HastRecipeUpgrades()
		{
			return GetCollectedRecipes().Count > 0;
		}

		private List<TelteVio.Recipe> GetCollectedRecipes()
		{
			List<TelteVio.Recipe> list = new List<TelteVio.Recipe>();
			CollectionRecipeConfigEntity collectionRecipeConfigEntity = Game.Configs.Get<CollectionRecipeConfigEntity>();
			Google.Protobuf.Collections.RepeatedField<ZalvoNix.CollectionConfig> collections = collectionRecipeConfigEntity.Config.Collections;
			foreach (ZalvoNix.CollectionConfig item in collections)
			{
				// Collections tied to a locked kitchen are skipped; collections with KitchenNone
				// are always checked.
				if (item.CollectionTypeID != BelvaTro.KitchenTypeID.KitchenNone && !Game.Profile.KitchenSpace.IsKitchenUnlocked(item.CollectionTypeID))
				{
					continue;
				}
				List<TelteVio.Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(item.Recipes.ToList());
				foreach (TelteVio.Recipe item2 in collectedRecipes)
				{
					ZalvoNix.RecipeUpgrade recipeUpgrade = Game.Configs.Get<RecipeUpgradesConfigEntity>().FindRecipeUpgrade(item2.ID);
					// A collected recipe counts only when its upgrade config has an entry for the
					// recipe's current level.
					ZalvoNix.RecipeUpgrade.Types.RecipeLevel recipeLevel = recipeUpgrade.Levels.ToList().Find((ZalvoNix.RecipeUpgrade.Types.RecipeLevel i) => i.LevelID == item2.Level);
					if (recipeLevel != null)
					{
						list.Add(item2);
					}
				}
			}
			return list;
		}

		[UsedImplicitly]
		public void OnUpgrade()
		{
			// Exits the level first, then opens the screen for the chosen state; for PlayFriends,
			// SurveyRequest and DontShow it only exits.
			GameApplication.RoomRunner.ExitLevel();
			switch (currentState)
			{
			case FinishGameLoseStateType.Equipment:
				OpenEqupmentTab();
				break;
			case FinishGameLoseStateType.Interior:
				OpenInteriorTab();
				break;
			case FinishGameLoseStateType.Recipes:
				OpenCollectionWindow();
				break;
			}
		}

		[UsedImplicitly]
		public void ShowSurveyRequest()
		{
			GameApplication.SurveyController.ShowSurveyRequest();
		}

		private void OpenCollectionWindow()
		{
			Game.Windows.SetWindow<CollectionWindow>();
		}

		private void OpenInteriorTab()
		{
			ShopWindow window = Game.Windows.GetWindow<ShopWindow>();
			Game.Windows.SetWindow<ShopWindow>();
			// Selects the interior tab on the shop window fetched before it was set as the current
			// window.
			ShopInteriorTab shopInteriorTab = window.Tabs.Get<ShopInteriorTab>();
			window.Tabs.TabClick(shopInteriorTab);
			window.Tabs.ShowActive(false);
		}

		private void OpenEqupmentTab()
		{
			ShopWindow window = Game.Windows.GetWindow<ShopWindow>();
			Game.Windows.SetWindow<ShopWindow>();
			ShopEquipmentTab shopEquipmentTab = window.Tabs.Get<ShopEquipmentTab>();
			window.Tabs.TabClick(shopEquipmentTab);
			window.Tabs.ShowActive(false);
		}

		private void SetSurveyRequestActive(bool value)
		{
			// The survey object is optional, so every use of it is null-checked.
			if ((bool)surveyRequestObject)
			{
				surveyRequestObject.SetActive(value);
			}
		}
	}
}
