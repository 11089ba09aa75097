using UnityEngine;

/// <summary>
/// One square of the level grid: where it is, the device standing on it and the path finder's step
/// count (below zero while the wave has not reached it).
/// </summary>
public class Cell
{
    public Coord coord;
    public Vector3 position;
    public BaseDevice device;

    public int Steps { get; set; } = -1;

    public bool HasDevice => device != null;

    public override string ToString()
    {
        return string.Format("Cell_{0}_{1}", coord, device);
    }
}
