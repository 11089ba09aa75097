/*
 * Shows an integer in a Text label and counts it toward a new value over lerpTime, rounding each
 * frame and ending on the exact target. Init sets the value without animating, Run starts a count,
 * and SetCount or disabling stops one.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterAnimator : MonoBehaviour
{
	[SerializeField] private FunctionType functionType;
	[SerializeField] private float lerpTime;
	
	Text label;
	private int currentValue;
	private int newValue;
	private float timer;
	private bool showTotalCount;
	private float totalCount;

	public void Init(int value, float totalCount = 0, bool showTotalCount = false)
	{
		if (label == null)
			Awake();

		this.showTotalCount = showTotalCount;
		this.totalCount = totalCount;
		
		currentValue = value;
		newValue = value;

		var text = showTotalCount ? newValue + "/" + totalCount : newValue.ToString();
		label.text = text;
		
		// Starting the timer at lerpTime keeps Update idle.
		timer = lerpTime;
	}

	public int GetCurrentValue()
	{
		return currentValue;
	}
	
	public void Run(int value)
	{
		 newValue = value;
		 timer = 0;
	}
	
	public void SetCount(float currentCount, float totalCount)
	{
		// Stops any count in progress without changing currentValue, so the next Run counts from
		// the old value.
		timer = float.MaxValue;
		var text = currentCount + "/" + totalCount;
		label.text = text;
	}

	private void Awake()
	{
		label = GetComponent<Text>();
	}
	
	private void OnDisable()
	{
		// Cancels a running count without committing newValue.
		timer = lerpTime;
	}

	private void Update()
	{
		if (timer < lerpTime)
		{
			timer += Time.deltaTime;

			float lerpFactor = LerpFunction.Get(0, 1, timer / lerpTime, functionType);
			var value = Mathf.RoundToInt(Mathf.Lerp(currentValue, newValue, lerpFactor));
			var text = showTotalCount ? value + "/" + totalCount : value.ToString();
			label.text = text;
			// The last frame writes the exact target, then commits it as the start of the next
			// Run.
			if (timer >= lerpTime)
			{
				text = showTotalCount ? newValue + "/" + totalCount : newValue.ToString();
				label.text = text;
				currentValue = newValue;
			}
		}
	}
}
