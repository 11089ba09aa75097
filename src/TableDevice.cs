/// <summary>
/// Plain device that takes all behavior from BaseDevice unchanged.
/// </summary>
public class TableDevice : BaseDevice
{
	
}
