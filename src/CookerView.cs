/*
 * Drives cooker fire animations from device events.
 */
using EVROVEL.MS.Devices;

public class CookerView : DeviceViewAbstract
{
	public override void OnSetWareProduct(int deviceUid, int productUid)
	{
		// -1 means no product, dropping to small fire; any other id starts the big fire.
		if (productUid != -1)
			deviceAnimator.SetState((int) CookerAnimator.State.StartBigFire);
		else
			deviceAnimator.SetState((int) CookerAnimator.State.SmallFire);
	}

	#region Event Handlers

	public override void OnStateChanged(int state)
	{
		SetState(((HeaterDevice.StateType)state).ToString());
	}
	
	#endregion
}
