/// <summary>
/// Box animator: the lid opens when something is taken out.
/// </summary>
public class BoxAnimator : DeviceAnimatorAbstract
{
	public new enum State
	{
		Default,
		Open
	}

	public override void SetState(int state)
	{
		State s = (State) state;
		switch (s)
		{
			case State.Default:
			case State.Open:
				PlayState(s.ToString());
				break;
		}
	}
}
