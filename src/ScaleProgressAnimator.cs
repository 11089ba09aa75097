/*
 * Each frame, works out the whole seconds left on the ScaleProgress. Once that count is at or
 * below borderSeconds, it runs the pulse animator once for every new value.
 */
using UnityEngine;

public class ScaleProgressAnimator : MonoBehaviour
{
    [SerializeField] private ScaleProgress scaleProgress = default;
    [SerializeField] private PingPongScalerAnimator scaleAnimator = default;
    [SerializeField] private int borderSeconds = 3;
    private int prevValue = 0;

    /// <summary>
    /// Reset on enable so a fresh countdown pulses again. A first reading of exactly 0 does not
    /// pulse, because it matches this value.
    /// </summary>
    private void OnEnable()
    {
        prevValue = 0;
    }

    private void Update()
    {
        // Example: Scale 10 and Value 0.7 give 10 - 7 = 3 seconds remaining.
        var seconds = Mathf.RoundToInt(scaleProgress.Scale - scaleProgress.Scale * scaleProgress.Value);
        if (seconds <= borderSeconds && prevValue != seconds)
        {
            scaleAnimator.Run();
            prevValue = seconds;
        }
    }
}
