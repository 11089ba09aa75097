/*
 * Tracks the dispenser's fill state. Effect objects are active only in FillStart, and each real
 * change also plays the animation state named after the new state.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Dispenser animator: the fill effects run only while filling.
/// </summary>
public class DispencerAnimator : DeviceAnimatorAbstract
{
	public new enum State
	{
		FillStart,
		FillPrepare,
		FillEnd
	}

	[SerializeField] private List<GameObject> effects = new List<GameObject>();

	protected State curentState;

	protected void Awake()
	{
		// Starting at FillEnd means a first FillEnd request does nothing, because SetState skips
		// the current state.
		curentState = State.FillEnd;
		EnableEffects(false);
	}

	public override void SetState(int state)
	{
		if ((int)curentState == state)
			return;

		curentState = (State)state;
		EnableEffects(curentState == State.FillStart);
		PlayState(curentState.ToString());
	}

	protected void EnableEffects(bool enable)
	{
		effects.ForEach(i => i.SetActive(enable));
	}
}
