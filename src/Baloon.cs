using System;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A tooltip balloon next to a UI element, kept inside a bounding rectangle when one is given; a
/// tap on it or on its background closes it through TooltipManager.
/// </summary>
public class Baloon : MonoBehaviour
{
    [SerializeField] protected Text Label;

    public Action HideAction { get; set; }

    public void SetText(string text)
    {
        if (Label != null)
        {
            Label.text = text;
        }
    }

    /// <summary>
    /// Centred on the element, then moved above or below it by half of both heights; with bounds
    /// the balloon is shifted sideways to stay inside them. All rectangles are taken at unit
    /// scale.
    /// </summary>
    public void Place(RectTransform target, RectTransform bounds, TooltipAnchor.AnchorType anchorType)
    {
        var rect = (RectTransform) transform;
        var offset = (target.rect.height + rect.rect.height) / 2;
        var position = target.position;
        position.y += anchorType == TooltipAnchor.AnchorType.BottomMiddle ? -offset : offset;

        if (bounds != null)
        {
            var halfFree = Math.Max(0f, (bounds.rect.width - rect.rect.width) / 2);
            position.x = Mathf.Clamp(position.x, bounds.position.x - halfFree, bounds.position.x + halfFree);
        }

        transform.position = position;
    }

    [UsedImplicitly]
    public void Close()
    {
        SingletonMonoBehaviour<TooltipManager>.Instance.Hide();
    }
}
