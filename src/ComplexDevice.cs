using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;

/// <summary>
/// Several devices that stand together and work as one (a slicer with its box, robohand and
/// table).
/// </summary>
public class ComplexDevice
{
    private readonly List<BaseDevice> devices = new List<BaseDevice>();
    private ComplexDeviceConfig config;

    public ComplexDeviceConfig Config => config;

    public List<BaseDevice> Devices => devices;

    public virtual void Init(ComplexDeviceConfig config)
    {
        this.config = config;
    }

    public void AddDevice(BaseDevice device)
    {
        devices.Add(device);
    }

    /// <summary>
    /// The first member of the type, or null.
    /// </summary>
    public T GetDevice<T>(DeviceTypeID deviceTypeId) where T : BaseDevice
    {
        return devices.Find(i => i.Config.DeviceTypeID == deviceTypeId) as T;
    }
}
