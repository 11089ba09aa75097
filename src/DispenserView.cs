/// <summary>
/// A drink or sauce dispenser: fills while its process runs.
/// </summary>
public class DispenserView : DeviceViewAbstract
{
	public override void OnSetProduct(int deviceUid, int productUid)
	{
		if (productUid == -1)
		{
			deviceAnimator.SetState((int)DispencerAnimator.State.FillEnd);
		}
	}

	public override void OnRunProcess(bool run)
	{
		deviceAnimator.SetState((int)(run ? DispencerAnimator.State.FillStart : DispencerAnimator.State.FillEnd));
	}
}
