/*
 * Shows the slicing table: exposes the serialized cabbage, sliced cabbage and holder transforms,
 * and turns numeric device states into named visual states.
 */
using EVROVEL.MS.Devices.Impls;
using UnityEngine;

public class AutoSlicerView : StatableDeviceView
{
	[SerializeField] private Transform cabbage, cabbageSliced;
	[SerializeField] private Transform holder;

	public Transform Cabbage
	{
		get { return cabbage; }
	}

	public Transform CabbageSliced
	{
		get { return cabbageSliced; }
	}

	public Transform Holder
	{
		get { return holder; }
	}

	public override void OnStateChanged(int state)
	{
		SetState(((SlicingTableDevice.StateType)state).ToString());
	}

	public Transform GetState(string state)
	{
		// The state name must match an entry's object name exactly.
		return currentKitchenStates.Find(s => s.name == state).transform;
	}
}
