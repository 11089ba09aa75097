/*
 * Trash bin device: swapping discards what the character holds, counts each thrown product in
 * FoodThrown and raises the interaction event on success.
 */
using CookingFriends;
using CookingFriends.Pools;
using BelvaTro;
using UnityEngine;

public class TrashBoxDevice : BaseDevice
{
	public override bool TryMix(BaseCharacter character)
	{
		return IsLockedMix ? false : false;
	}

	public override bool SwapWare(BaseCharacter character)
	{
		if (character.Ware != null)
		{
			// Pans and grill grids are kept and only emptied; with no product nothing happens and
			// false is returned.
			if (character.Ware.Config.Id == WareTypeID.DrippingPan || character.Ware.Config.Id == WareTypeID.GrillGrid)
			{
				if (character.Ware.Product != null)
				{
					character.DestroyProduct();
					Game.Room.Bank.FoodThrown++;
					InvokeInteractWithDeviceEvent();
					return true;
				}
			}
			else
			{
				if (character.Ware.Product != null)
				{
					character.DestroyProduct();
					Game.Room.Bank.FoodThrown++;
				}

				// Any other ware is destroyed, after its product if one is present.
				character.DestroyWare();
				InvokeInteractWithDeviceEvent();
				return true;
			}
		}

		return false;
	}

	public override bool SwapProduct(BaseCharacter character)
	{
		if(IsLockedMix)
			return false;
		
		if (character.Product != null)
		{
			character.DestroyProduct();
			Game.Room.Bank.FoodThrown++;
			InvokeInteractWithDeviceEvent();
			return true;
		}

		return false;
	}
}
