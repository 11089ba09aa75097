using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows one tooltip balloon at a time over the UI: a new one replaces the old. Balloons are
/// cloned from the prefabs listed here, found by type or by name.
/// </summary>
public class TooltipManager : SingletonMonoBehaviour<TooltipManager>
{
    [SerializeField] private RectTransform container;
    [SerializeField] private List<Baloon> baloonPrefabs = new List<Baloon>();
    /// <summary>
    /// Seconds an auto-hiding balloon stays up.
    /// </summary>
    [SerializeField] private float autoHideTime = 3f;

    private Baloon currentBaloon;

    /// <summary>
    /// With autoHide the balloon closes by itself after autoHideTime; otherwise it stays until
    /// tapped or replaced.
    /// </summary>
    public T Show<T>(RectTransform target, RectTransform bounds = null, TooltipAnchor.AnchorType anchorType = TooltipAnchor.AnchorType.TopMiddle, bool autoHide = true)
        where T : Baloon
    {
        var prefab = baloonPrefabs.Find(i => i is T);
        return (T) Show(prefab, target, bounds, anchorType, autoHide);
    }

    /// <summary>
    /// Shows the balloon prefab of that name with the text; hideAction runs when it closes.
    /// </summary>
    public Baloon Show(string baloonName, RectTransform target, RectTransform bounds, string text, Action hideAction, bool autoHide, BaloonAligment aligment)
    {
        var prefab = baloonPrefabs.Find(i => i.name == baloonName);
        var baloon = Show(prefab, target, bounds, TooltipAnchor.AnchorType.TopMiddle, autoHide);
        baloon.SetText(text);
        baloon.HideAction = hideAction;
        return baloon;
    }

    public void Hide()
    {
        StopAllCoroutines();
        if (currentBaloon == null)
        {
            return;
        }

        var baloon = currentBaloon;
        currentBaloon = null;
        Destroy(baloon.gameObject);
        baloon.HideAction?.Invoke();
    }

    private Baloon Show(Baloon prefab, RectTransform target, RectTransform bounds, TooltipAnchor.AnchorType anchorType, bool autoHide)
    {
        Hide();

        currentBaloon = Instantiate(prefab, container);
        currentBaloon.gameObject.SetActive(true);
        currentBaloon.Place(target, bounds, anchorType);

        if (autoHide)
        {
            StartCoroutine(HideAfterTime());
        }

        return currentBaloon;
    }

    private IEnumerator HideAfterTime()
    {
        yield return new WaitForSeconds(autoHideTime);
        Hide();
    }
}
