/*
 * Plays a fading sine wobble on a RectTransform's anchored position, and optionally on its scale,
 * along X, Y or both. Run restarts the timer. Each Update advances the timer and computes a wave
 * phase from eased or raw time. It then offsets the position and scale from the values cached in
 * Awake by the sine of the phase times frequency, scaled by an amplitude that shrinks linearly to
 * zero when fade is on. OnDisable restores the cached position and scale and stops the animation.
 */
using UnityEngine;

public class JumpWaveAnimator : MonoBehaviour
{
    [SerializeField] private float lerpTime = 3f;
    [SerializeField] private float jumpAmptitude = 40f;
    [SerializeField] private float scaleAmptitude = 1f;
    [SerializeField] private float frequency = 20f;
    [SerializeField] private bool x = false;
    [SerializeField] private bool y = true;
    
    [SerializeField] private bool useScale = true;

    [SerializeField] private bool fade = true;
    [SerializeField] private bool invercePosition = false;
    [SerializeField] private bool inverceScale = false;

    [SerializeField] private bool acceleration = true;

    [SerializeField] private FunctionType functionType = FunctionType.easeInCubic;
    
    private float resetTimer;
    private float timer;

    private RectTransform rectTransform;

    private Vector3 initialScale;
    private Vector3 initialPosition;

    private void Awake()
    {
        rectTransform = GetComponent<RectTransform>();

        initialScale = rectTransform.localScale;
        initialPosition = rectTransform.anchoredPosition;

        // The animation stays idle until Run is called.
        timer = lerpTime;
    }

    private void OnDisable()
    {
        rectTransform.localScale = initialScale;
        rectTransform.anchoredPosition = initialPosition;

        timer = lerpTime;
    }

    public void Run()
    {
        timer = 0f;
    }

    private void Update()
    {
        if (timer < lerpTime)
        {
            timer += Time.deltaTime;
            // When acceleration is off, the phase is raw seconds and not normalized time. A run
            // then covers lerpTime times frequency radians, so 3 seconds at frequency 20 gives 60
            // radians, about 9.5 cycles.
            var t = acceleration ? LerpFunction.Get(0, 1, timer / lerpTime, functionType) : timer;
            // The fade is linear, so halfway through a run an amplitude of 40 becomes 20.
            var amplitude = fade ? Mathf.Lerp(jumpAmptitude, 0f, timer / lerpTime) : jumpAmptitude;

            var position = rectTransform.anchoredPosition;
            if (x)
            {
                position.x =
                    initialPosition.x + (invercePosition ? -1 : 1) * Mathf.Sin(t * frequency) * amplitude;
            }
            if (y)
            {
                position.y =
                    initialPosition.y + (invercePosition ? -1 : 1) * Mathf.Sin(t * frequency) * amplitude;
            }
            rectTransform.anchoredPosition = position;

            if (useScale)
            {
                // The scale amplitude uses the same fade. A scaleAmptitude of 1 gives scale
                // offsets of up to plus or minus 1 on the original scale.
                amplitude = fade ? Mathf.Lerp(scaleAmptitude, 0f, timer / lerpTime) : scaleAmptitude;
                var scale = rectTransform.localScale;
                if (x)
                {
                    scale.x =
                        initialScale.x + (inverceScale ? -1 : 1) * Mathf.Sin(t * frequency) * amplitude;
                }
                if (y)
                {
                    scale.y = initialScale.y + (inverceScale ? -1 : 1) * Mathf.Sin(t * frequency) * amplitude;
                }
                rectTransform.localScale = scale;
            }
        }
    }
}
