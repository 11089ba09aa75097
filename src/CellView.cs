using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The tappable square of a level grid; a tap reports its coord.
/// </summary>
public class CellView : MonoBehaviour
{
    public event Action<Coord> CellInputEvent;

    public Coord coord = new Coord();

    public void Click(BaseEventData data)
    {
        CellInputEvent?.Invoke(coord);
    }
}
