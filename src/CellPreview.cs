/*
 * A grid cell that keeps the list of device previews standing on it and reports pointer clicks as
 * an event carrying itself. DevicePreview adds and removes itself here as it is placed, moved,
 * detached or re-attached. ComplexDevicePreview reads HasDevice and Devices to decide whether a
 * rotated footprint cell is free.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

public class CellPreview : MonoBehaviour
{
    public event Action<CellPreview> ClickEvent;

    public Coord coord;

    private List<DevicePreview> devices = new List<DevicePreview>();

    #region Property
    public bool IsMarked { get; set; }

    /// <summary>
    /// Wraps the live list on each call, so callers see later additions and removals but cannot
    /// change the list through it.
    /// </summary>
    public ReadOnlyCollection<DevicePreview> Devices
    {
        get
        {
            return devices.AsReadOnly();
        }
    }
    #endregion

    #region Methods
    public void AddDevice(DevicePreview device)
    {
        devices.Add(device);
    }

    public void RemoveDevice(DevicePreview device)
    {
        devices.Remove(device);
    }

    public bool ContainsDevice(DevicePreview device)
    {
        return devices.Contains(device);
    }

    public DevicePreview GetDevice(BelvaTro.DeviceTypeID deviceType)
    {
        // Returns the first device of the requested type, or null when no device on this cell
        // matches.
        return devices.Find((i) => i.DeviceType == deviceType);
    }

    public bool HasDevice
    {
        get
        {
            return devices.Count > 0;
        }
    }

    public void Click(BaseEventData data)
    {
        if (ClickEvent != null)
        {
            ClickEvent.Invoke(this);
        }
    }
    #endregion

    #region Overrides
    public override string ToString()
    {
        return string.Format("CellPreview_{0}_{1}_{2}_{3}", devices.Aggregate(string.Empty, (current, next) => current + next + "->"), IsMarked, coord, HasDevice);
    }
    #endregion
}
