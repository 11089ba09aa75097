/*
 * Wobbles a RectTransform about Z with a sine wave whose amplitude fades linearly to zero, and can
 * restart itself. Run with arguments overwrites the inspector settings and then starts. Plain Run
 * only restarts the timer. Update sets the rotation directly from the wave each frame, and
 * OnDisable restores the rotation cached in Awake.
 */
using CookingFriends.Animators;
using UnityEngine;

public class RotationWaveAnimator : MonoBehaviour
{
    [SerializeField] private float lerpTime = 3f;
    [SerializeField] private float amptitude = 40f;
    [SerializeField] private float frequency = 20f;

    [SerializeField] private FunctionType functionType = FunctionType.easeInCubic;
    [SerializeField] private bool looped;

    public bool IsLooped
    {
        set { looped = value; }
    }

    private float timer;

    private RectTransform rectTransform;

    private Quaternion initialRotation;

    private int derection = 1;

    private void Awake()
    {
        rectTransform = GetComponent<RectTransform>();

        initialRotation = rectTransform.rotation;

        timer = lerpTime;
    }

    private void OnDisable()
    {
        transform.rotation = initialRotation;

        timer = lerpTime;
    }

    public void Run(float lerpTime, float amplitude, float frequency, FunctionType functionType, bool looped)
    {
        this.lerpTime = lerpTime;
        amptitude = amplitude;
        this.frequency = frequency;
        this.functionType = functionType;
        this.looped = looped;

        Run();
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
            var t = LerpFunction.Get(0, 1, timer / lerpTime, functionType);
            // The fade uses raw normalized time, so halfway through a run an amplitude of 40 gives
            // 20.
            var amplitude = Mathf.Lerp(amptitude, 0f, timer / lerpTime);
            // The rotation is set about Z alone, replacing any X or Y tilt the local rotation had.
            rectTransform.localRotation =
                Quaternion.AngleAxis(Mathf.Sin(t * frequency) * amplitude * derection, Vector3.forward);
        }
        else if (looped)
        {
            // When looped, the restart happens on the frame after the wave ends, so one frame is
            // spent holding the last pose.
            Run();
        }
    }
}
