/*
 * Asset holding lists of UI element names with numeric orders, each list keyed by a sort order
 * type and a kitchen. SortElementContainer compares by Order, so a list can be sorted with
 * List.Sort.
 */
using System;
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;

[Serializable]
public class SortElementContainer : IComparable<SortElementContainer>
{
    [SerializeField] 
    public string ElementName;
    
    [SerializeField]
    public int Order;

    /// <summary>
    /// A null container sorts before any instance; equal Order values compare as 0, and List.Sort
    /// is unstable, so tied elements may come out in either order.
    /// </summary>
    public int CompareTo(SortElementContainer other)
    {
        if (ReferenceEquals(this, other))
        {
            return 0;
        }
        if (ReferenceEquals(null, other))
        {
            return 1;
        }

        return Order.CompareTo(other.Order);
    }
}

[Serializable]
public class SortOrder
{
    [SerializeField]
    public UiSortOrderType OrderType;

    [SerializeField] 
    public KitchenTypeID KitchenTypeId;

    public List<SortElementContainer> SortedElements;
}

[Serializable]
[CreateAssetMenu(fileName = "UiSortOrderConfig", menuName = "CreateConfig/UiSortOrderConfig", order = 1)]
public class UiSortOrderConfig : ScriptableObject
{
    [SerializeField]
    public List<SortOrder> Orders;
}
