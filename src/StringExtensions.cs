using UnityEngine;

/// <summary>
/// Rich-text styling for the log lines the console shows.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Wraps the text in a color tag: red gives "&lt;color=#FF0000&gt;text&lt;/color&gt;".
    /// </summary>
    public static string ToStylize(this string text, Color color)
    {
        return string.Format("<color=#{0:X2}{1:X2}{2:X2}>{3}</color>",
            Mathf.RoundToInt(Mathf.Clamp01(color.r) * 255f),
            Mathf.RoundToInt(Mathf.Clamp01(color.g) * 255f),
            Mathf.RoundToInt(Mathf.Clamp01(color.b) * 255f),
            text);
    }
}
