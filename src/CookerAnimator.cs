/*
 * Plays cooker fire animations by forwarding a numeric state to every animator in the fire list.
 */
using System.Collections.Generic;
using UnityEngine;

public class CookerAnimator : DeviceAnimatorAbstract
{
	#region Inner types

	public enum State
	{
		Default,
		StartBigFire,
		SmallFire
	}

	#endregion

	#region Member variables

	[SerializeField] private List<Animator> fireAnimators;

	#endregion

	#region Event Handlers

	/// <summary>
	/// Each known value plays the animator state of the same name; a value outside the enum matches
	/// no case and plays nothing.
	/// </summary>
	public override void SetState(int state)
	{
		State s = (State) state;
		switch (s)
		{
			case State.Default:
				PlayState(s.ToString());
				break;
			case State.StartBigFire:
				PlayState(s.ToString());
				break;
			case State.SmallFire:
				PlayState(s.ToString());
				break;
		}
	}

	protected override void PlayState(string stateName)
	{
		fireAnimators.ForEach(i => i.Play(stateName));
	}

	#endregion
}
