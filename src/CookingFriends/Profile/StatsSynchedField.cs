using System.Linq;
using BelvaTro;
using TelteVio;

namespace CookingFriends.Profile
{
	/// <summary>
	/// The player's progress: level and trophies per kitchen, what was bought in the shop, and the
	/// chosen character.
	/// </summary>
	public class StatsSynchedField : SynchedField<Stats>
	{
		public CharacterViewTypeID CharacterViewId { get { return (CharacterViewTypeID)Value.CharacterID; } }

		/// <summary>
		/// Zero-based index of the kitchen's current level; 0 for a kitchen with no progress yet.
		/// </summary>
		public int GetLevelIndex(KitchenTypeID kitchenTypeId)
		{
			var progress = GetLevelsProgress(kitchenTypeId);
			return progress == null ? 0 : (int)progress.LastLevelIndex;
		}

		public int GetMaxLevelInAllKitchens()
		{
			var maxLevel = 0;
			if (Value.Kitchens == null)
				return maxLevel;

			foreach (var progress in Value.Kitchens.Levels)
			{
				maxLevel = System.Math.Max(maxLevel, (int)progress.LastLevelIndex);
			}

			return maxLevel;
		}

		public int GetKitchenTrophies(KitchenTypeID kitchenTypeId)
		{
			var progress = GetLevelsProgress(kitchenTypeId);
			return progress == null ? 0 : (int)progress.Trophies;
		}

		/// <summary>
		/// Trophies of the kitchens the restaurant holds in the inventory.
		/// </summary>
		public int GetRestaurantTrophies(RestaurantTypeID restaurantTypeId)
		{
			var trophies = 0;
			foreach (var restaurant in Game.Profile.Inventory.Value.Restaurants)
			{
				if (restaurant.TypeID != restaurantTypeId)
					continue;

				foreach (var kitchenTypeId in restaurant.KitchenTypeIDs)
				{
					trophies += GetKitchenTrophies(kitchenTypeId);
				}
			}

			return trophies;
		}

		public int GetSummTrophies()
		{
			return Value.Kitchens == null ? 0 : Value.Kitchens.Levels.Sum(progress => (int)progress.Trophies);
		}

		public int GetPurchasedDeviceCount(KitchenTypeID kitchenTypeId, DeviceTypeID deviceTypeId)
		{
			foreach (var device in Value.Devices)
			{
				if (device.KitchenTypeID == kitchenTypeId && device.DeviceTypeID == deviceTypeId)
				{
					return (int)device.Count;
				}
			}

			return 0;
		}

		public int GetPurchasedComplexDeviceCount(KitchenTypeID kitchenTypeId, ComplexDeviceTypeID complexDeviceTypeId)
		{
			foreach (var device in Value.ComplexDevices)
			{
				if (device.KitchenTypeID == kitchenTypeId && device.ComplexDeviceTypeID == complexDeviceTypeId)
				{
					return (int)device.Count;
				}
			}

			return 0;
		}

		/// <summary>
		/// Interiors belong to the restaurant, so every kitchen's purchases of the type count.
		/// </summary>
		public int GetPurchasedInteriorsCount(InteriorTypeID interiorTypeId)
		{
			return Value.InteriorItems.Where(item => item.InteriorTypeID == interiorTypeId).Sum(item => (int)item.Count);
		}

		public int GetPurchasedInteriorsCount()
		{
			return Value.InteriorItems.Sum(item => (int)item.Count);
		}

		private LevelsProgress GetLevelsProgress(KitchenTypeID kitchenTypeId)
		{
			if (Value.Kitchens == null)
				return null;

			foreach (var progress in Value.Kitchens.Levels)
			{
				if (progress.KitchenTypeID == kitchenTypeId)
				{
					return progress;
				}
			}

			return null;
		}
	}
}
