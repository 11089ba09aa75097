/// <summary>
/// Customer seat view that adds nothing to DeviceViewAbstract.
/// </summary>
public class CustomerSeatView : DeviceViewAbstract
{
}
