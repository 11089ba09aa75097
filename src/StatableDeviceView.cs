using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A device view whose state children differ per kitchen: the set named after the arena's kitchen
/// is shown, else the default set.
/// </summary>
public class StatableDeviceView : DeviceViewAbstract
{
	[SerializeField] protected ProductKitchenStateView defaultKitchenView;
	[SerializeField] protected List<ProductKitchenStateView> kitchenStates = new List<ProductKitchenStateView>();

	public override void Init(ZalvoNix.DeviceConfig config, int rotation, Coord coord)
	{
		base.Init(config, rotation, coord);
		var kitchenName = Game.Profile.Session.ArenaKitchenId.ToString();
		var kitchenView = kitchenStates.Find(i => i.KitchenView.name == kitchenName) ?? defaultKitchenView;
		kitchenStates.ForEach(i => i.KitchenView.SetActive(i == kitchenView));
		if (kitchenView != null && kitchenView.KitchenView != null)
		{
			kitchenView.KitchenView.SetActive(true);
			currentKitchenStates = kitchenView.states;
		}
	}
}
