/*
 * Animates a dispenser's fill cycle, starting at FillEnd on Awake and switching between FillStart
 * and FillEnd as a product is set or removed.
 */
using UnityEngine;

public class SousDispencerAnimator : DispencerAnimator
{
	#region Event Handlers

	protected void Awake()
	{
		base.Awake();
		PlayFillEnd();
	}

	public void SetProduct(bool isSetted)
	{
		if (isSetted)
		{
			if (curentState != State.FillStart)
				SetState((int)State.FillStart);
		}
		else if (curentState != State.FillEnd)
			PlayFillEnd();
	}

	public override void SetState(int state)
	{
		// FillEnd is remapped to FillStart here, so the end state is reachable only through
		// PlayFillEnd; repeats of the current state are ignored.
		if (state == (int)State.FillEnd)
			state = (int)State.FillStart;

		if ((int)curentState == state)
			return;

		curentState = (State)state;

		switch (curentState)
		{
			case State.FillStart:
				EnableEffects(true);
				animator.ResetTrigger(State.FillPrepare.ToString());
				break;
			case State.FillPrepare:
				EnableEffects(false);
				break;
			// Other states are still recorded as current but play nothing.
			default:
				return;
		}

		if (curentState == State.FillPrepare)
			animator.SetTrigger(curentState.ToString());
		else
			PlayState(curentState.ToString());
	}

	#endregion

	#region Methods

	private void PlayFillEnd()
	{
		EnableEffects(false);
		animator.ResetTrigger(State.FillPrepare.ToString());
		PlayState(State.FillEnd.ToString());
		curentState = State.FillEnd;
	}

	#endregion
}
