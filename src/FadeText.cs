/*
 * Fades a pooled UI Text out and back in at a given local position, then calls a finish callback.
 * Run sets the text and position and starts the first phase, which eases alpha from its current
 * value down to zero. When that phase's timer ends, Update switches to a second phase that eases
 * alpha back to the value cached in Awake, and it invokes the callback at the end. OnDisable and
 * returning to the pool both restore the cached alpha.
 */
using System;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class FadeText : MonoBehaviour, IPoolableElement
{
    [SerializeField] private FunctionType functionTypeIn;
    [SerializeField] private FunctionType functionTypeOut;

    [SerializeField] private float lerpTime = 1f;

    /// <summary>
    /// Elapsed time in the current phase. Awake sets it to lerpTime so that Update does nothing
    /// before Run.
    /// </summary>
    private float timer;

    private float startLerpValue;
    private float endLerpValue;

    /// <summary>
    /// True while fading to zero, false while returning to the cached alpha.
    /// </summary>
    private bool lerpForward;

    private float initialAlpha;

    private Text label;

    public event Action finishAction;

    private void Awake()
    {
        label = GetComponent<Text>();
        initialAlpha = label.color.a;
        timer = lerpTime;
    }

    private void OnDisable()
    {
        var color = label.color;
        color.a = initialAlpha;
        label.color = color;
    }

    public void Run(Vector3 localPosition, string text, Action finish)
    {
        timer = 0f;

        startLerpValue = label.color.a;
        endLerpValue = 0f;

        lerpForward = true;

        finishAction = finish;
        
        label.text = text;
        transform.localPosition = localPosition;
    }

    private void Update()
    {
        if (timer < lerpTime)
        {
            if (lerpForward)
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeIn);
                var color = label.color;
                color.a = Mathf.Lerp(startLerpValue, endLerpValue, t);
                label.color = color;

                // Ending the first phase restarts the timer and takes the alpha actually reached
                // as the start of the second phase, so the second phase continues from where the
                // first one stopped.
                if (timer >= lerpTime)
                {
                    timer = 0f;
                    lerpForward = false;

                    startLerpValue = label.color.a;
                    endLerpValue = initialAlpha;
                }
            }
            else
            {
                timer += Time.deltaTime;

                var t = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeOut);
                var color = label.color;
                color.a = Mathf.Lerp(startLerpValue, endLerpValue, t);
                label.color = color;

                // The callback fires once and is then cleared. After this frame the timer is at or
                // past lerpTime, so Update stays idle until the next Run.
                if (timer >= lerpTime && finishAction != null)
                {
                    finishAction();
                    finishAction = null;
                }
            }
        }
    }

    #region IPoolableElement

    public int PreLoadSize => 5;
    public GameObject GameObject => gameObject;
    public bool IsFree { get; set; }

    public void OnGetFromPool()
    {
    }

    public void OnReturnToPull()
    {
        var color = label.color;
        color.a = initialAlpha;
        label.color = color;
    }

    public string Key { get; set; }

    #endregion
}
