/*
 * Records which unlocked shop items and recipes are flagged as new, in five
 * LocalNotifactionsStorage sets keyed by kitchen. Initialize subscribes to game state changes, so
 * entering the arena takes a snapshot of the profile's recipes. The save methods called after that
 * compare reward recipes against the snapshot and flag only recipes the player did not have
 * before. SaveNewItems adds shop entries that require the next kitchen level, and
 * SpecialCoopSaveNewItems adds units and recipes from a special coop level reward; both then save
 * the profile. The count methods add up the stored values.
 */
using System;
using System.Collections.Generic;
using CookingFriends.UI.Core;
using Google.Protobuf.Collections;
using UnityEngine;

[Serializable]
public class NotificationManager
{
	[SerializeField]
	public LocalNotifactionsStorage Devices;

	[SerializeField]
	public LocalNotifactionsStorage ComplexDevices;

	[SerializeField]
	public LocalNotifactionsStorage Interiors;

	[SerializeField]
	public LocalNotifactionsStorage Recipes;

	[SerializeField]
	public LocalNotifactionsStorage KitchenForms;

	/// <summary>
	/// Snapshot of the recipes owned when the arena state was entered; it stays empty until
	/// Initialize has run and that state is reached.
	/// </summary>
	private readonly List<TelteVio.Recipe> oldRecipes = new List<TelteVio.Recipe>();

	public void Initialize()
	{
		// Without this call oldRecipes stays empty, and every reward recipe is treated as new.
		Game.GameStateManager.OnStateChanged += OnGameStateChanged;
	}

	private void OnGameStateChanged(GameState gameState)
	{
		if (gameState == GameState.Arena)
		{
			// Clearing before AddRange makes each arena entry replace the previous snapshot
			// instead of adding to it.
			oldRecipes.Clear();
			oldRecipes.AddRange(Game.Profile.Recipes.Recipes);
		}
	}

	public void CheatSaveRecipes()
	{
	}

	/// <summary>
	/// Only the four shop storages are cleared for the kitchen; the Recipes storage is left as it
	/// is.
	/// </summary>
	public void ClearShop(BelvaTro.KitchenTypeID kitchenTypeId)
	{
		Devices.ClearValues(kitchenTypeId);
		ComplexDevices.ClearValues(kitchenTypeId);
		Interiors.ClearValues(kitchenTypeId);
		KitchenForms.ClearValues(kitchenTypeId);
	}

	public int GetNewShopAllItems()
	{
		return 0;
	}

	public int GetNewItemsShopInteriorsCount()
	{
		int count = 0;
		count += Interiors.GetValuesCount();
		return count;
	}

	public int GetNewItemsShopEquipmentsCount()
	{
		int count = 0;
		count += Devices.GetValuesCount();
		count += ComplexDevices.GetValuesCount();
		count += KitchenForms.GetValuesCount();
		return count;
	}

	public int GetNewShopEqupmentItems(BelvaTro.KitchenTypeID? kitchenTypeId = null)
	{
		int count = 0;
		if (!kitchenTypeId.HasValue)
		{
			count += Devices.GetValuesCount();
			count += ComplexDevices.GetValuesCount();
			count += KitchenForms.GetValuesCount();
			return count;
		}
		// Only the burger and hotdog kitchens have a per-kitchen branch; any other kitchen given
		// here, KitchenNone included, logs an error and counts 0.
		switch (kitchenTypeId.Value)
		{
			case BelvaTro.KitchenTypeID.BurgerKitchen:
			case BelvaTro.KitchenTypeID.HotdogKitchen:
				count += Devices.GetValuesCount(kitchenTypeId);
				count += ComplexDevices.GetValuesCount(kitchenTypeId);
				count += KitchenForms.GetValuesCount(kitchenTypeId);
				return count;
		}
		Debug.LogError("Don't find kitchen type id handler to: " + kitchenTypeId);
		return 0;
	}

	public int GetNewShopInteriorItems()
	{
		return Interiors.GetValuesCount();
	}

	public void SaveNewItems(BelvaTro.KitchenTypeID kitchenTypeId, uint levelId)
	{
		// Recipe rewards use this level index, while shop unlocks use the index after it; for
		// example, index 3 flags items that require kitchen level 4.
		int levelIndex = Game.Configs.Get<CookingFriends.LevelConfigEntity>().GetLevelIndex(kitchenTypeId, levelId);
		int nextLevel = levelIndex + 1;
		CookingFriends.ShopContentConfigEntity shopConfig = Game.Configs.Get<CookingFriends.ShopContentConfigEntity>();
		// The config returns interiors already chosen for nextLevel, so they are added without the
		// level and kitchen checks applied to the other three lists.
		List<ZalvoNix.ShopInterior> interiors = shopConfig.GetNewInteriorsForLevel(kitchenTypeId, nextLevel);
		RepeatedField<ZalvoNix.ShopKitchenForm> kitchenForms = shopConfig.Config.KitchenForms;
		RepeatedField<ZalvoNix.ShopDevice> devices = shopConfig.Config.Devices;
		RepeatedField<ZalvoNix.ShopComplexDevice> complexDevices = shopConfig.Config.ComplexDevices;
		List<BelvaTro.RecipeTypeID> recipes = Game.Metagame.Recipes.GetRewardRecipesForLevel(kitchenTypeId, levelIndex);
		foreach (ZalvoNix.ShopDevice device in devices)
		{
			// An entry is skipped unless its required level equals nextLevel and its required
			// kitchen matches the one given.
			if (device.RequiredParams.KitchenLevel != nextLevel || device.RequiredParams.KitchenTypeID != kitchenTypeId)
			{
				continue;
			}
			Game.Profile.Local.Notifications.Devices.AddValue(kitchenTypeId, device.DeviceTypeID.ToString());
		}
		foreach (ZalvoNix.ShopComplexDevice complexDevice in complexDevices)
		{
			if (complexDevice.RequiredParams.KitchenLevel != nextLevel || complexDevice.RequiredParams.KitchenTypeID != kitchenTypeId)
			{
				continue;
			}
			Game.Profile.Local.Notifications.ComplexDevices.AddValue(kitchenTypeId, complexDevice.ComplexDeviceID.ToString());
		}
		foreach (ZalvoNix.ShopInterior interior in interiors)
		{
			Game.Profile.Local.Notifications.Interiors.AddValue(kitchenTypeId, interior.InteriorTypeID.ToString());
		}
		foreach (ZalvoNix.ShopKitchenForm kitchenForm in kitchenForms)
		{
			if (kitchenForm.RequiredParams.KitchenLevel != nextLevel || kitchenForm.RequiredParams.KitchenTypeID != kitchenTypeId)
			{
				continue;
			}
			Game.Profile.Local.Notifications.KitchenForms.AddValue(kitchenTypeId, kitchenForm.KitchenFormID.ToString());
		}
		foreach (BelvaTro.RecipeTypeID newRecipe in recipes)
		{
			BelvaTro.RecipeTypeID recipeId = newRecipe;
			// A reward recipe is flagged only if it is absent from the recipes captured on
			// entering the arena.
			if (oldRecipes.Find(recipe => recipe.ID == recipeId) == null)
			{
				Game.Profile.Local.Notifications.Recipes.AddValue(kitchenTypeId, recipeId.ToString());
			}
		}
		// Saves through ProfileManager after all five storages have been updated.
		Game.Profile.Local.Save();
	}

	public void SpecialCoopSaveNewItems(BelvaTro.KitchenTypeID kitchenTypeId, uint levelId)
	{
		ZalvoNix.Reward reward = Game.Configs.Get<CookingFriends.SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId).Reward;
		foreach (ZalvoNix.Unit unit in reward.Units)
		{
			// Units are stored under KitchenNone rather than the given kitchen; Contains with
			// KitchenNone finds a value in any kitchen.
			Game.Profile.Local.Notifications.Devices.AddValue(BelvaTro.KitchenTypeID.KitchenNone, unit.UnitTypeID.ToString());
		}
		foreach (ZalvoNix.RecipeReward newRecipe in reward.Recipes)
		{
			ZalvoNix.RecipeReward recipeReward = newRecipe;
			if (oldRecipes.Find(recipe => recipe.ID == recipeReward.RecipeTypeID) == null)
			{
				// A recipe missing from the snapshot is flagged under the given kitchen.
				Game.Profile.Local.Notifications.Recipes.AddValue(kitchenTypeId, recipeReward.RecipeTypeID.ToString());
			}
			// Every reward recipe is also added under KitchenNone whether or not it was owned, and
			// AddValue drops repeats.
			Game.Profile.Local.Notifications.Recipes.AddValue(BelvaTro.KitchenTypeID.KitchenNone, recipeReward.RecipeTypeID.ToString());
		}
		Game.Profile.Local.Save();
	}
}
