/// <summary>
/// Mix and swap attempts always fail, whatever the lock flags say.
/// </summary>
public class StandDevice : BaseDevice
{
	public override bool TryMix(BaseCharacter character)
	{
		return IsLockedMix ? false : false;
	}

	public override bool TrySwap(BaseCharacter character)
	{
		return IsLockedSwap ? false : false;
	}
}
