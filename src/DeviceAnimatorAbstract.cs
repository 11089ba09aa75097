/*
 * Base device animator: casts an int to its State enum and plays the Animator state with that enum
 * name.
 */
using UnityEngine;

public class DeviceAnimatorAbstract : MonoBehaviour
{
	#region Inner types

	public enum State
	{
		Default,
		OpenCover
	}

	#endregion

	#region Member variables

	[SerializeField] protected Animator animator;

	#endregion

	#region Event Handlers

	public virtual void SetState(int state)
	{
		State s = (State) state;
		switch (s)
		{
			case State.Default:
				PlayState(s.ToString());
				break;
			case State.OpenCover:
				PlayState(s.ToString());
				break;
		}
	}

	/// <summary>
	/// Overridable so subclasses can play the name on other animators.
	/// </summary>
	protected virtual void PlayState(string stateName)
	{
		animator.Play(stateName);
	}

	#endregion
}
