/*
 * Asset listing prefabs for managers and for UI windows, popups, panels and blockers, with each UI
 * prefab paired with its UICategory. CreateAssetMenu adds it to the Unity Create menu.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class OrderedObject
{
    public UICategory category;
    public GameObject prefab;

    public OrderedObject() { }
}

[CreateAssetMenu]
public class ResourceAggregator : ScriptableObject
{
    public List<GameObject> managers = new List<GameObject>();

    public List<OrderedObject> windows = new List<OrderedObject>();
    public List<OrderedObject> popups = new List<OrderedObject>();
    public List<OrderedObject> panels = new List<OrderedObject>();
    public List<OrderedObject> blockers = new List<OrderedObject>();
}
