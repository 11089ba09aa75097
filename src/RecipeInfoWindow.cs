/*
 * Popup for one recipe's details. Init looks up the profile's recipe and its upgrade config, picks
 * the common or kitchen collection item by whether a kitchen is given, then shows two states from
 * statesObjects: a layout state (common or kitchen) and a progression state (Empty, Locked, Active
 * or Max). UpdateWindow reruns Init with the stored IDs while the window is active, and the fields
 * Init sets are what the other methods read. Upgrade checks recipe cards, then gold, and opens a
 * gold conversion popup on a gold shortfall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using JetBrains.Annotations;
using ZalvoNix;
using BelvaTro;
using TelteVio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class RecipeInfoWindow : BaseWindow
{
	#region Properties and fields
	[SerializeField]
	private RecipeCollectionItem recipeItem;

	[SerializeField]
	private RecipeCollectionItem commonRecipeItem;

	private RecipeCollectionItem currentItem;

	[SerializeField]
	private Text maxRecipePriceText;

	[SerializeField]
	private Image kitchenSprite;

	[SerializeField]
	[UsedImplicitly]
	private WindowsBackground windowsBackground;

	[SerializeField]
	private List<CookingFriends.UI.DataContainer> statesObjects;

	private CookingFriends.UI.StateStorage<CookingFriends.UI.RecipeInfoState, CookingFriends.UI.DataContainer> currentState;

	private CookingFriends.UI.StateStorage<CookingFriends.UI.RecipeInfoState, CookingFriends.UI.DataContainer> currentRecipeState;

	private Recipe currentRecipeData;

	private RecipeTypeID currentRecipeId;
	private RecipeUpgrade currentRecipeUpgrade;

	private KitchenTypeID currentRecipeKitchenTypeId;

	private KitchenTypeID currentKitchenTypeId;
	#endregion

	public void Init(KitchenTypeID recipeKitchenTypeId, RecipeTypeID recipeTypeId, KitchenTypeID kitchenTypeId)
	{
		currentRecipeId = recipeTypeId;
		currentRecipeKitchenTypeId = recipeKitchenTypeId;

		currentKitchenTypeId = kitchenTypeId;

		// Null when the player has not collected this recipe; GetCurrentState maps that to Empty.
		currentRecipeData = Game.Profile.Recipes.GetRecipeData(recipeTypeId);

		currentRecipeUpgrade = Game.Configs.Get<RecipeUpgradesConfigEntity>().FindRecipeUpgrade(recipeTypeId);

		// A KitchenNone kitchen means the recipe is shown outside any kitchen, so the common item
		// is used and the kitchen sprite hidden.
		if (currentKitchenTypeId == KitchenTypeID.KitchenNone)
		{
			kitchenSprite.gameObject.SetActive(false);
			commonRecipeItem.Init(recipeKitchenTypeId, recipeTypeId, false, true);
			currentItem = commonRecipeItem;
		}
		else
		{
			kitchenSprite.sprite = Game.Configs.KitchenDB.GetGraySprite(currentKitchenTypeId);
			kitchenSprite.gameObject.SetActive(true);
			recipeItem.Init(recipeKitchenTypeId, recipeTypeId, false, false);
			currentItem = recipeItem;
		}

		// Both states are prepared and shown together: the layout state by kitchen presence, the
		// progression state from GetCurrentState.
		CookingFriends.UI.RecipeInfoState infoState = GetCurrentState();
		currentState = PrepareWindowState(infoState);
		currentRecipeState = PrepareWindowState(GetCurrentRecipeState(currentKitchenTypeId));
		currentRecipeState.Show();
		if (currentRecipeState.Data.SpecialStateLogic != null)
		{
			currentRecipeState.Data.SpecialStateLogic.Execute(null);
		}

		currentState.Show();
		if (currentState.Data.SpecialStateLogic != null)
		{
			currentState.Data.SpecialStateLogic.Execute(currentRecipeKitchenTypeId, currentRecipeId, currentKitchenTypeId);
		}

		// Max is only returned after currentRecipeData was found non-null, so reading its Level
		// here follows that check.
		if (currentState.State == CookingFriends.UI.RecipeInfoState.Max)
		{
			var currentLevelConfig = Game.Configs
				.Get<RecipeParamimeVoEntity>()
				.FindRecipeLevelConfig(currentRecipeId, currentRecipeData.Level);
			maxRecipePriceText.text = currentLevelConfig.Reward.Gold().ToString();
		}
	}

	private CookingFriends.UI.StateStorage<CookingFriends.UI.RecipeInfoState, CookingFriends.UI.DataContainer> PrepareWindowState(CookingFriends.UI.RecipeInfoState infoState)
	{
		return CookingFriends.UI.StateStorage<CookingFriends.UI.RecipeInfoState, CookingFriends.UI.DataContainer>.PrepareWindowState(statesObjects, infoState, false);
	}

	private CookingFriends.UI.RecipeInfoState GetCurrentState()
	{
		if (currentRecipeData == null)
		{
			return CookingFriends.UI.RecipeInfoState.Empty;
		}

		LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
		KitchenTypeID kitchenTypeId = levelConfigEntity.FindRecipeInKitchens(currentRecipeId);
		// The config level is lowered by one and compared with the kitchen's level index, e.g.
		// level 3 needs index 2 or more; a locked kitchen gives -1, so any recipe with config
		// level 1 or more reads as Locked.
		int recipeLevel = levelConfigEntity.GetRecipeLevel(currentRecipeId, kitchenTypeId) - 1;
		int kitchenNumber = Game.Profile.KitchenSpace.IsKitchenUnlocked(currentRecipeKitchenTypeId)
			? Game.Profile.Stats.GetLevelIndex(currentRecipeKitchenTypeId)
			: -1;
		if (kitchenNumber < recipeLevel)
		{
			return CookingFriends.UI.RecipeInfoState.Locked;
		}

		uint levelId = currentRecipeData.Level;
		RecipeParamimeVo recipeParams = Game.Configs.Get<RecipeParamimeVoEntity>().FindRecipeParams(currentRecipeId);
		var currentLevelConfig = recipeParams.Levels.ToList().Find(i => i.LevelID == levelId);
		var nextLevelConfig = recipeParams.Levels.ToList().Find(i => i.LevelID == levelId + 1);

		var lastLevel = recipeParams.Levels.OrderBy(i => i.LevelID).Last();

		if (currentLevelConfig == null || lastLevel == null)
		{
			return CookingFriends.UI.RecipeInfoState.Empty;
		}

		// No config entry for the next level means the recipe is at its top level, e.g. level 5
		// with levels 1 to 5 gives Max; otherwise it is Active.
		return nextLevelConfig == null ? CookingFriends.UI.RecipeInfoState.Max : CookingFriends.UI.RecipeInfoState.Active;
	}

	private CookingFriends.UI.RecipeInfoState GetCurrentRecipeState(KitchenTypeID kitchneTypeId)
	{
		return kitchneTypeId == KitchenTypeID.KitchenNone ? CookingFriends.UI.RecipeInfoState.CommonRecipeState : CookingFriends.UI.RecipeInfoState.KitchenRecipeState;
	}

	public override void OnOpen()
	{
		base.OnOpen();
		// A background click closes the window; OnClose removes the handler, so repeated opens do
		// not stack subscriptions.
		windowsBackground.OnClickDown += Close;
	}

	public override void OnClose()
	{
		windowsBackground.OnClickDown -= Close;
	}

	public override void UpdateWindow()
	{
		// Only refreshes while shown; Init rereads the profile so changed counts and levels
		// appear.
		if(!IsActive)
			return;

		Init(currentRecipeKitchenTypeId, currentRecipeId, currentKitchenTypeId);
	}

	[UsedImplicitly]
	public void Upgrade()
	{
		// Costs come from the upgrade config entry whose LevelID equals the recipe's current
		// level, e.g. level 2 reads that entry's gold and first card price.
		var currentLevelConfig = currentRecipeUpgrade.Levels.ToList().Find(i => i.LevelID == currentRecipeData.Level);
		uint price = currentLevelConfig.Price.Gold();

		// Cards are checked before gold, so a player short of both sees the card message and arrow
		// rather than the gold popup.
		if (currentRecipeData.Count < currentLevelConfig.Price.Recipes[0].Count)
		{
			SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough items to upgrade!", "FlyingTextShop");
			ShowArrowBuyAnimation();
			return;
		}

		if (Game.Profile.Gold.Value < price)
		{
			var goldWindow = Game.Windows.ShowPopUp<ConvertGoldWindow>();
			// The gold popup receives the missing amount, e.g. a price of 500 with 320 gold asks
			// for 180, and on completion runs the same upgrade path as the else branch.
			goldWindow.Init((int)(price - Game.Profile.Gold.Value), () =>
			{

				ShowUpgradeRecipeWindow(currentRecipeData.ID);
				Game.Gizmo.CfglService.RecipeUpgrade(
					(uint)currentRecipeData.ID,
					(i, response) =>
					{
						if(response!=null)
							TrackUpgradeRecipe(currentLevelConfig);
					}
				);
			}, "upgrade_recipe");
		}
		else
		{
			ShowUpgradeRecipeWindow(currentRecipeData.ID);
			Game.Gizmo.CfglService.RecipeUpgrade(
				(uint)currentRecipeData.ID,
				(i, response) =>
				{
					if(response!=null)
						TrackUpgradeRecipe(currentLevelConfig);
				}
			);
		}
	}

	private void TrackUpgradeRecipe(RecipeUpgrade.Types.RecipeLevel level)
	{
		// Analytics get the recipe ID and the level upgraded from, plus the price and the gold
		// balance read when the response arrives.
		var itemParamas = new List<object> { (uint)currentRecipeData.ID, level.LevelID };
		uint price = level.Price.Gold();
		uint totalVC = Game.Profile.Gold.Value;
		CFAnalytic.SpendVirtualCurrency("coins", "upgrade_recipe", price, totalVC, itemParamas);
		CFAnalytic.UpgradeRecipe((uint)currentRecipeData.ID, currentRecipeData.Level);
	}

	private void ShowUpgradeRecipeWindow(RecipeTypeID recipeTypeId)
	{
		// Uses the same item Init picked, so the upgrade popup shows the sprite currently
		// displayed.
		Image collectionItemImage = currentKitchenTypeId == KitchenTypeID.KitchenNone
			? commonRecipeItem.GetRecipeImage()
			: recipeItem.GetRecipeImage();
		var popup = Game.Windows.GetPopUp<CookingFriends.UI.UpgradeRecipeWindow>();
		popup.Initialize(collectionItemImage.sprite, recipeTypeId);
		Game.Windows.ShowPopUp<CookingFriends.UI.UpgradeRecipeWindow>();
	}

	private void ShowArrowBuyAnimation()
	{
		if (currentItem == null)
		{
			return;
		}

		currentItem.BuyRecipesArrowAnimator.gameObject.SetActive(true);
		// The arrow object is enabled for the run and disabled again by the completion callback.
		currentItem.BuyRecipesArrowAnimator.Run(true, OnFlyArrowAnimation);
	}

	private void OnFlyArrowAnimation()
	{
		currentItem.BuyRecipesArrowAnimator.gameObject.SetActive(false);
	}

	[UsedImplicitly]
	public void Close()
	{
		// Public overload for UI buttons; the private overload also serves background clicks and
		// ignores the pointer data.
		Close(null);
	}

	private void Close(PointerEventData pointerEventData)
	{
		if(currentItem!=null)
			currentItem.BuyRecipesArrowAnimator.gameObject.SetActive(false);
		Game.Windows.CloseAllPopUps();
	}

	[UsedImplicitly]
	public void GetCards(int count)
	{
		// Sends a cheat request with count and the current recipe ID; the response is ignored.
		Game.Gizmo.CfglService.ChangeResourceRecipeCheat(count, (int)currentRecipeId, (i, response) => { });
	}
}
