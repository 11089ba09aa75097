/*
 * Formats a countdown value into a label and pulses scale and color animators as time runs low.
 * SetTime rewrites the label only when the shown digit changes, tracked in prevTime and
 * prevMiliSec, and Reset clears both and stops the animators.
 */
using UnityEngine;
using UnityEngine.UI;
using CookingFriends.UI;

public class GameTimer : MonoBehaviour
{
	[SerializeField]
	private float warningTimer = 15f;
	[SerializeField]
	private float dangerTimer = 5f;
	[SerializeField]
	private float dangerMultiplyer = 2f;
	[SerializeField]
	private Text timerLabel = null;
	[SerializeField]
	private PingPongScalerAnimator pingPongScaleAnimator;
	[SerializeField]
	private PingPongColorAnimator pingPongColorAnimator;

	private int prevTime;
	private int prevMiliSec;

	public void Reset()
	{
		SetTime(0.0f);
		prevTime = 0;
		prevMiliSec = 0;
		pingPongColorAnimator.Stop();
		pingPongScaleAnimator.Stop();
	}

	public void OnTimerChanged(float timer)
	{
		SetTime(timer);
	}

	private void SetTime(float timer)
	{
		// From 60 up, the label shows minutes:seconds, so 75.4 floors to 75 and shows 1:15. Above
		// warningTimer it shows whole seconds, and above dangerTimer each new second also pulses.
		if (timer >= 60f)
		{
			var realTimer = Mathf.FloorToInt(timer);
			if (prevTime != realTimer)
			{
				timerLabel.text = string.Format("{0}:{1:00}", realTimer / 60, (realTimer % 60));
				prevTime = realTimer;
			}
		}
		else if (timer > warningTimer)
		{
			int realTimer = Mathf.FloorToInt(timer);
			if (prevTime != realTimer)
			{
				timerLabel.text = string.Format("{0}", realTimer % 60);
				prevTime = realTimer;
			}
		}
		else if (timer > dangerTimer)
		{
			int realTimer = Mathf.FloorToInt(timer);
			if (prevTime != realTimer)
			{
				timerLabel.text = string.Format("{0}", realTimer % 60);
				pingPongScaleAnimator.Run();
				pingPongColorAnimator.Run();
				prevTime = realTimer;
			}
		}
		else
		{
			// Below dangerTimer, tenths are shown: 3.47 gives 34 % 10 = 4 and shows 3.4. The pulse
			// restarts whenever floor(timer * dangerMultiplyer) changes, which is twice a second
			// with the default of 2.
			int miliSec = ((int)(timer * 10)) % 10;
			if (miliSec != prevMiliSec)
			{
				timerLabel.text = string.Format("{0}.{1:0}", ((int)timer) % 60, miliSec);
				prevMiliSec = miliSec;
			}

			int realTimer = Mathf.FloorToInt(timer * dangerMultiplyer);
			if (prevTime != realTimer)
			{
				pingPongScaleAnimator.Run();
				pingPongColorAnimator.Run();
				prevTime = realTimer;
			}
		}
	}
}
