/*
 * Tints a UI graphic from its current color to color2 and then to color1, and can repeat. Run
 * captures the start color and begins the forward phase. Update eases through that phase, then
 * restarts the timer and eases from the color reached to color1, calling Run again at the end when
 * looped. Stop, which also runs on disable, restores the color cached at first initialization and
 * makes the animation idle.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class PingPongColorAnimator : MonoBehaviour
{
    [SerializeField] private Color color1;
    [SerializeField] private Color color2;
    [SerializeField] private float lerpTime = 8f;

    [SerializeField] private FunctionType functionTypeIn;
    [SerializeField] private FunctionType functionTypeOut;
    [SerializeField] private bool looped;

    private float timer;

    private Color startLerpColor;
    private Color endLerpColor;

    private Color initialColor;

    private bool lerpForward;

    private MaskableGraphic graphic;

    private bool isInitialized;

    private void Awake()
    {
        // The guard lets Stop or Run initialize the component before Unity calls Awake, and keeps
        // a later Awake from caching the color again.
        if (isInitialized)
        {
            return;
        }

        graphic = GetComponent<MaskableGraphic>();
        initialColor = graphic.color;

        // The animation stays idle until Run is called.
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

        graphic.color = initialColor;
        timer = lerpTime;
    }

    public void Run()
    {
        if (!isInitialized)
        {
            Awake();
        }

        timer = 0f;

        // The tint starts from the current color, so a Run during a cycle continues from wherever
        // the tint is.
        startLerpColor = graphic.color;
        endLerpColor = color2;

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
                graphic.color = Color.Lerp(startLerpColor, endLerpColor, t);

                if (timer >= lerpTime)
                {
                    timer = 0f;
                    lerpForward = false;

                    startLerpColor = graphic.color;
                    endLerpColor = color1;
                }
            }
            else
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeOut);
                graphic.color = Color.Lerp(startLerpColor, endLerpColor, t);
                
                if (timer >= lerpTime)
                {
                    // When looped, Run starts the next cycle from the color just reached.
                    // Otherwise the timer stays past lerpTime, Update goes idle and the graphic
                    // keeps its last eased color.
                    if (looped)
                    {
                        Run();
                    }
                }
            }
        }
    }
}
