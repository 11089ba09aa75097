using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using TelteVio;

namespace CookingFriends.Profile
{
	public class DailyLevelsSyncedField : SynchedField<DailyLevels>
	{
		/// <summary>
		/// Returns a copy of the slot list for the matching kitchen entry, or null when no entry
		/// matches. When several entries match, the last one wins because the loop doesn't break.
		/// </summary>
		public List<DailyLevelSlotEntity> GetActiveDailyLevels(KitchenTypeID kitchenTypeId)
		{
			DailyKitchenLevels kitchenLevels = null;

			foreach (var dl in Value.DailySlots)
			{
				if (dl.KitchenTypeID != kitchenTypeId)
					continue;

				kitchenLevels = dl;
			}

			return kitchenLevels == null ? null : kitchenLevels.KitchenSlots.ToList();
		}

		/// <summary>
		/// Returns the first slot, in list order, that isn't completed, or null when every slot is
		/// completed.
		/// </summary>
		public DailyLevelSlotEntity GetDailyLevelSlot(KitchenTypeID kitchenTypeId)
		{
			DailyLevelSlotEntity slot = null;
			var kitchenLevels = GetActiveDailyLevels(kitchenTypeId);

			foreach (var kl in kitchenLevels)
			{
				if (!kl.IsCompleted)
				{
					slot = kl;
					break;
				}
			}

			return slot;
		}
	}
}
