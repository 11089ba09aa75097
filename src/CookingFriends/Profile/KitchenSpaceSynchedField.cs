using BelvaTro;
using TelteVio;

namespace CookingFriends.Profile
{
	/// <summary>
	/// The player's kitchens: which are unlocked, the form of each, the units placed in them and
	/// the active one.
	/// </summary>
	public class KitchenSpaceSynchedField : SynchedField<KitchenSpace>
	{
		public KitchenTypeID ActiveKitchenId { get { return Value.ActiveKitchenID; } }

		public KitchenFormID ActiveKitchenFormId { get { return GetActiveKitchenForm(ActiveKitchenId); } }

		/// <summary>
		/// Returns null for a kitchen the player has not unlocked.
		/// </summary>
		public Kitchen GetKitchen(KitchenTypeID kitchenTypeId)
		{
			foreach (var kitchen in Value.Kitchens)
			{
				if (kitchen.TypeID == kitchenTypeId)
				{
					return kitchen;
				}
			}

			return null;
		}

		public bool IsKitchenUnlocked(KitchenTypeID kitchenTypeId)
		{
			return GetKitchen(kitchenTypeId) != null;
		}

		/// <summary>
		/// The form of the kitchen, None for a locked one.
		/// </summary>
		public KitchenFormID GetActiveKitchenForm(KitchenTypeID kitchenTypeId)
		{
			var kitchen = GetKitchen(kitchenTypeId);
			return kitchen == null ? KitchenFormID.None : kitchen.Form;
		}

		/// <summary>
		/// Units of this type placed in the kitchen (storage units are not counted).
		/// </summary>
		public int GetDeviceCount(KitchenTypeID kitchenTypeId, DeviceTypeID deviceTypeId)
		{
			var kitchen = GetKitchen(kitchenTypeId);
			if (kitchen == null)
				return 0;

			var count = 0;
			foreach (var unit in kitchen.PositionalUnits)
			{
				if (unit.UnitTypeID == deviceTypeId)
				{
					count++;
				}
			}

			return count;
		}

		/// <summary>
		/// Local change ahead of the server: the kitchen is added with the form if the player does
		/// not have it yet, and made active. Listeners hear about it through Value.
		/// </summary>
		public void SetActiveKitchen(KitchenTypeID kitchenTypeId, KitchenFormID kitchenFormId)
		{
			var kitchenSpace = Value.Clone();
			if (GetKitchen(kitchenTypeId) == null)
			{
				kitchenSpace.Kitchens.Add(new Kitchen { TypeID = kitchenTypeId, Form = kitchenFormId });
			}

			kitchenSpace.ActiveKitchenID = kitchenTypeId;
			Value = kitchenSpace;
		}
	}
}
