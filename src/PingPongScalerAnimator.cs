/*
 * Pulses a transform's local scale up to a uniform scaleValue and back down to its original scale,
 * and can repeat. Run starts the growing phase from the current scale. Update eases through it,
 * then restarts the timer and eases back to the scale cached at first initialization, calling Run
 * again when looped. Stop, which also runs on disable, restores that cached scale and makes the
 * animation idle.
 */
using UnityEngine;

public class PingPongScalerAnimator : MonoBehaviour
{
    [SerializeField] private float lerpTime = 0.5f;

    [SerializeField] private FunctionType functionTypeIn;
    [SerializeField] private FunctionType functionTypeOut;

    [SerializeField] private float scaleValue = 1.8f;
    
    [SerializeField] private bool looped;

    private float timer;

    private Vector3 startLerpValue;
    private Vector3 endLerpValue;

    private Vector3 initialScale;

    private bool lerpForward;

    private bool isInitialized;

    /// <summary>
    /// This is the length of one phase, so a full pulse takes twice this time.
    /// </summary>
    public float LerpTime => lerpTime;

    private void Awake()
    {
        // The guard lets Stop or Run initialize the component early without caching the scale a
        // second time.
        if (isInitialized)
        {
            return;
        }

        initialScale = transform.localScale;

        timer = lerpTime;

        isInitialized = true;
    }

    private void OnDisable()
    {
        Stop();
    }

    public void Stop()
    {
        if (!isInitialized)
        {
            Awake();
        }

        transform.localScale = initialScale;
        timer = lerpTime;
    }

    public void Run()
    {
        if (!isInitialized)
        {
            Awake();
        }

        timer = 0f;

        startLerpValue = transform.localScale;
        // The target is uniform: with scaleValue 1.8 every axis goes to 1.8 whatever the original
        // scale is, so an original scale of (2,1,1) shrinks on X.
        endLerpValue = Vector3.one * scaleValue;

        lerpForward = true;
    }

    private void Update()
    {
        if (timer < lerpTime)
        {
            if (lerpForward)
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeIn);
                transform.localScale = Vector3.Lerp(startLerpValue, endLerpValue, t);

                if (timer >= lerpTime)
                {
                    timer = 0f;
                    lerpForward = false;
                    
                    startLerpValue = transform.localScale;
                    // The return phase ends at the scale cached at first initialization, not at
                    // the scale Run started from.
                    endLerpValue = initialScale;
                }
            }
            else
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeOut);
                transform.localScale = Vector3.Lerp(startLerpValue, endLerpValue, t);
                
                // Without looping, the timer stays past lerpTime and Update goes idle.
                if (timer >= lerpTime)
                {
                    if (looped)
                    {
                        Run();
                    }
                }
            }
        }
    }
}
