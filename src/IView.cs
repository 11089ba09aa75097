using UnityEngine;

/// <summary>
/// A level object's view that can hold another view (a device holds a ware, a ware a product) or be
/// held.
/// </summary>
public interface IView
{
    Transform Transform { get; }
    IView CurrentHolder { get; set; }
    bool IsActive { get; set; }
    /// <summary>
    /// The point the held view is attached to; null means the holder's own transform.
    /// </summary>
    Transform GetHolderAnchoir(IView holdable);
}

public static class View
{
    /// <summary>
    /// Puts item into holder: it becomes a child of the holder's anchor at its origin. A null
    /// holder only clears the item's holder.
    /// </summary>
    public static void Hold(IView holder, IView item)
    {
        if (item == null)
        {
            return;
        }

        item.CurrentHolder = holder;
        if (holder == null)
        {
            return;
        }

        var anchor = holder.GetHolderAnchoir(item) ?? holder.Transform;
        item.Transform.SetParent(anchor);
        item.Transform.localPosition = Vector3.zero;
        item.Transform.localRotation = Quaternion.identity;
    }
}
