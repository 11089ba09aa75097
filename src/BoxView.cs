/// <summary>
/// After the base interaction, plays the Open animation if a device animator is assigned.
/// </summary>
public class BoxView : DeviceViewAbstract
{
	#region Event Handlers

	public override void OnInteractWithDevice()
	{
		base.OnInteractWithDevice();
		if(deviceAnimator != null)
			deviceAnimator.SetState((int) BoxAnimator.State.Open);
	}

	#endregion
}
