using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Progress bar of an event task: the fill and the "progress / threshold" count, and an animated
/// fill from one value to another.
/// </summary>
public class TaskProgress : MonoBehaviour
{
    [SerializeField] private Image progressImage;
    [SerializeField] private Text counterText;
    /// <summary>
    /// Seconds the fill takes to animate from one value to another.
    /// </summary>
    [SerializeField] private float animationTime = 1f;

    /// <summary>
    /// The fill, from 0 to 1.
    /// </summary>
    public float ValueNorm { get; private set; }

    /// <summary>
    /// A threshold of 0 shows an empty bar. Progress past the threshold shows a full bar.
    /// </summary>
    public void SetValue(uint progress, uint threshold)
    {
        counterText.text = progress + " / " + threshold;
        SetFill(threshold == 0 ? 0 : Mathf.Clamp01((float) progress / threshold));
    }

    public void Animate(float from, float to, Action done)
    {
        StopAnimation();
        StartCoroutine(AnimateCoroutine(from, to, done));
    }

    public void StopAnimation()
    {
        StopAllCoroutines();
    }

    private IEnumerator AnimateCoroutine(float from, float to, Action done)
    {
        var elapsedTime = 0f;
        while (elapsedTime < animationTime)
        {
            SetFill(Mathf.Lerp(from, to, elapsedTime / animationTime));
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        SetFill(to);
        done?.Invoke();
    }

    private void SetFill(float value)
    {
        ValueNorm = value;
        progressImage.fillAmount = value;
    }
}
