using CookingFriends.UI;
using UnityEngine;

/// <summary>
/// A progress bar or counter shown over a product or customer.
/// </summary>
public interface IProgress : IPoolableElement
{
    float Value { get; set; }
    bool IsVisible { get; set; }
    float Scale { get; set; }
    RectTransform Rect { get; }
}
