using UnityEngine;

/// <summary>
/// A balloon with one line of text, in a small or a big frame.
/// </summary>
public class TextTooltip : Baloon
{
    public enum SizeType
    {
        Small,
        Big
    }

    [SerializeField] private float smallWidth = 300;
    [SerializeField] private float bigWidth = 500;

    public void Set(string text, SizeType sizeType)
    {
        SetText(text);
        var rect = (RectTransform) transform;
        var size = rect.sizeDelta;
        size.x = sizeType == SizeType.Big ? bigWidth : smallWidth;
        rect.sizeDelta = size;
    }
}
