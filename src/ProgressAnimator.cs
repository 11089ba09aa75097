/*
 * Animates a ScaleProgress value toward a new target over lerpTime. Init sets the value at once
 * and makes the animation idle. Run starts an eased move from the value currently shown to the
 * target. UpdateValue sets the shown value at once.
 */
using UnityEngine;

public class ProgressAnimator : MonoBehaviour
{
    [SerializeField] private ScaleProgress scaleProgress;

    [SerializeField] private float lerpTime = 1f;
    [SerializeField] private FunctionType functionType;

    /// <summary>
    /// Starting at 1 matches the default lerpTime of 1, so Update stays idle until Run is called.
    /// </summary>
    private float timer = 1f;

    private float currentValue;
    private float newValue;

    public void Init(float value)
    {
        currentValue = value;
        newValue = value;
        scaleProgress.Value = value;

        timer = lerpTime;
    }

    private void OnDisable()
    {
        timer = lerpTime;
    }

    public void Run(float value)
    {
        currentValue = scaleProgress.Value;
        newValue = value;

        timer = 0f;
    }

    public void UpdateValue(float value)
    {
        // During a run this also becomes the start of the remaining interpolation, so the next
        // frame lerps from this value toward the target.
        currentValue = value;
        scaleProgress.Value = currentValue;
    }

    private void Update()
    {
        if (timer < lerpTime)
        {
            timer += Time.deltaTime;

            var t = LerpFunction.Get(0, 1, timer / lerpTime, functionType);
            scaleProgress.Value = Mathf.Lerp(currentValue, newValue, t);

            if (timer >= lerpTime)
            {
                currentValue = scaleProgress.Value;
            }
        }
    }
}
