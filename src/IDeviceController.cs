/*
 * A level controller that builds devices on grid cells and lists them with their views and
 * customer seats. A complex device config yields a list of devices, and ComplexDeviceFactory maps
 * each complex type to a function that creates one.
 */
using System;
using System.Collections.Generic;
using BelvaTro;
using ZalvoNix;

public interface IDeviceController : IController
{
    List<BaseDevice> Devices { get; }
    List<DeviceViewAbstract> DeviceViews { get; }
    List<CustomerSeatDevice> Seats { get; }
    Dictionary<ComplexDeviceTypeID, Func<ComplexDevice>> ComplexDeviceFactory { get; }

    BaseDevice CreateDevice(DeviceConfig config, int rotation, Cell cell, int netId = -1);
    List<BaseDevice> CreateComplexDevice(ComplexDeviceConfig config, int rotation, Cell cell);
    ComplexDeviceView CreateComplexDeviceVeiew(ComplexDeviceTypeID complexDeviceTypeID, int rotation, UnityEngine.Vector3 position);
    List<BaseDevice> GetDevices(DeviceTypeID deviceTypeId);
}
