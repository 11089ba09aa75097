/*
 * Keeps the unlock items message and decides whether an item type is unlocked. It compares the
 * player's progress in BurgerKitchen with the level at which the config unlocks the item.
 */
using ZalvoNix;
using UnityEngine;
using Google.Protobuf;
using BelvaTro;

namespace CookingFriends
{
	public class UnlockItemsTypeConfigEntity :IConfigEntity
	{
		private ConfigUnlockItems configUnlockTypes;
		#region IConfigEntity
		public IMessage Message
		{
			get { return configUnlockTypes; }
		}

		public MessageParser MessageParser
		{
			get { return ConfigUnlockItems.Parser; }
		}

		public void UpdateConfig(IMessage configMessage)
		{
			configUnlockTypes = configMessage as ConfigUnlockItems;
			if (configUnlockTypes == null)
			{
				Debug.LogError("Message is not ConfigUnlockItems!");
			}
		}
		#endregion

		public UnlockItemConfig GetConfig(UnlockItemType itemType, KitchenTypeID kitchenTypeId = KitchenTypeID.KitchenNone)
		{
			// Both the kitchen and the item type must match; with the default KitchenNone only
			// entries stored with KitchenNone are found. A miss is logged and returns null.
			foreach (var item in configUnlockTypes.UnlockItems)
			{
				if (item.KitchenID == kitchenTypeId && item.UnlockItemID == itemType)
				{
					return item;
				}
			}

			Debug.LogError("Don't find UnlockItemConfig by type: " + itemType);
			return null;

		}

		public bool IsUnlocked(UnlockItemType itemType)
		{
			// The unlock entry is looked up with KitchenNone, but both its level index and the
			// player's progress are taken in BurgerKitchen. Example: if the entry's LevelID sits
			// at index 4 of that kitchen's levels, a player at index 4 or more gets true and one
			// at 3 gets false.
			KitchenTypeID kitchenTypeId = KitchenTypeID.BurgerKitchen;

			LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
			var pizzaKitchenLevel = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);

			UnlockItemConfig unlockLevel = GetConfig(itemType, KitchenTypeID.KitchenNone);
			// An item with no unlock entry counts as locked.
			if(unlockLevel == null)
				return false;

			var unlockLevelIndex = levelConfigEntity.GetLevelIndex(kitchenTypeId, unlockLevel.LevelID);

			return pizzaKitchenLevel >= unlockLevelIndex;
		}
	}
}
