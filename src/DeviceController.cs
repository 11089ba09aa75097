/*
 * Creates device models and their pooled scene views, keeps lists of both, and connects each
 * device's events to its view and to this controller. CreateDevice builds a single device and
 * places its view on a grid cell. CreateComplexDevice builds each member of a group through
 * CreateDevice, hides the members' own views and adds one shared view at their average position.
 * The lists filled during creation are what Update ticks, what the lookup and lock methods search,
 * and what Release returns to the pool.
 */
using CookingFriends;
using CookingFriends.Pools;
using EVROVEL.MS.Devices;
using EVROVEL.MS.Devices.Impls;
using BelvaTro;
using ZalvoNix;
using System.Collections.Generic;
using System.Linq;

public class DeviceController : IDeviceController, IController
{
    /// <summary>
    /// Holds every device built by CreateDevice, including members of complex devices, so Update
    /// ticks each of them once per frame.
    /// </summary>
    private readonly List<BaseDevice> devices = new List<BaseDevice>();
    private readonly List<DeviceViewAbstract> deviceViews = new List<DeviceViewAbstract>();
    /// <summary>
    /// Kept only so Release can hand complex views back to the pool.
    /// </summary>
    private readonly List<ComplexDeviceView> complexDeviceViews = new List<ComplexDeviceView>();
    private readonly List<CustomerSeatDevice> seats = new List<CustomerSeatDevice>();

    /// <summary>
    /// Maps a config's DeviceRoleID to the model class to build. CreateDevice indexes the
    /// dictionary directly, so a role with no entry here throws KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<DeviceRoleID, System.Func<BaseDevice>> deviceFactory = new Dictionary<DeviceRoleID, System.Func<BaseDevice>>
    {
        { DeviceRoleID.Dispenser, () => new DispenserDevice() },
        { DeviceRoleID.AutoSlicer, () => new AutoSlicingDevice() },
        { DeviceRoleID.Heater, () => new HeaterDevice() },
        { DeviceRoleID.Slicer, () => new SlicingTableDevice() },
        { DeviceRoleID.Table, () => new TableDevice() },
        { DeviceRoleID.Trash, () => new TrashBoxDevice() },
        { DeviceRoleID.Box, () => new BoxDevice() },
        { DeviceRoleID.Seat, () => new CustomerSeatDevice() },
        { DeviceRoleID.Reserved, () => new StandDevice() },
        { DeviceRoleID.Robohelper, () => new RobohandDevice() },
    };

    private readonly Dictionary<ComplexDeviceTypeID, System.Func<ComplexDevice>> complexDeviceFactory = new Dictionary<ComplexDeviceTypeID, System.Func<ComplexDevice>>
    {
        { ComplexDeviceTypeID.ComplexEmptyTable, () => new ComplexDevice() },
        { ComplexDeviceTypeID.ComplexSlicingTable, () => new SlicerComplexDevice() },
    };

    public List<BaseDevice> Devices { get => devices; }
    public List<DeviceViewAbstract> DeviceViews { get => deviceViews; }
    public List<CustomerSeatDevice> Seats { get => seats; }

    /// <summary>
    /// A netId of -1 marks a locally created device. Only then does it get a default pan, grill
    /// grid or box product. With any other netId the device is registered under the given id and
    /// gets no default contents.
    /// </summary>
    public BaseDevice CreateDevice(DeviceConfig config, int rotation, Cell cell, int netId = -1)
    {
        // The pooled prefab is picked by DeviceTypeID name and parented to the cell's view. Local
        // rotation is reset because the rotation value goes to the view's Init instead.
        var cellView = Game.Room.LevelView.GridView.GetCell(cell.coord);
        var item = PoolManager.Instance.GetItem(config.DeviceTypeID.ToString());
        item.Transform.SetParent(cellView.transform);
        item.Transform.position = cell.position;
        item.Transform.localRotation = UnityEngine.Quaternion.identity;

        // The model class comes from the role while the prefab came from the type, so the two
        // config fields can point to different kinds.
        var device = deviceFactory[config.DeviceRoleID].Invoke();
        device.Init(config, cell);
        Game.Room.NetEntityManager.AddEntity(device, netId);

        var deviceView = item.GameObject.GetComponent<DeviceViewAbstract>();
        deviceView.Init(config, rotation, cell.coord);
        deviceViews.Add(deviceView);
        // The view is registered under the device's Uid, which is read only after AddEntity has
        // run.
        Game.Room.NetEntityManager.AddView(deviceView, device.Uid);
        // The controller's own handlers use View.Hold to attach a newly set ware or product view
        // to this device's view.
        device.SetWareEvent += OnSetWare;
        device.SetProductEvent += OnSetProduct;

        device.StateChangedEvent += deviceView.OnStateChanged;
        device.SelectionChangedEvent += deviceView.OnSelectionChanged;
        device.ProductChangedEvent += deviceView.OnProductChanged;
        device.InteractEvent += deviceView.OnInteractWithDevice;
        device.SetProductEvent += deviceView.OnSetProduct;
        device.SetWareProductEvent += deviceView.OnSetWareProduct;
        device.SetWareEvent += deviceView.OnSetWare;
        device.RunProcessEvent += deviceView.OnRunProcess;

        // спавним сковородку на плите
        if (netId == -1 && config.DeviceTypeID == DeviceTypeID.Cooker)
        {
            // This runs after all handlers are attached, so if the Ware setter raises
            // SetWareEvent, both OnSetWare and the view receive it.
            device.Ware = Game.Room.Level.WareController.CreateWare(WareTypeID.DrippingPan);
        }
        if (netId == -1 && config.DeviceTypeID == DeviceTypeID.Grill)
        {
            device.Ware = Game.Room.Level.WareController.CreateWare(WareTypeID.GrillGrid);
        }
        // setup box
        if (netId == -1 && device is BoxDevice boxDevice && boxDevice.ProductId != ProductTypeID.ProductNone)
        {
            device.Product = Game.Room.Level.ProductController.CreateProduct(boxDevice.ProductId);
        }

        // The type check relies on the Seat role mapping to CustomerSeatDevice. Otherwise the
        // as-cast gives null.
        if (config.DeviceTypeID == DeviceTypeID.CustomerSeat)
        {
            var seatDevice = device as CustomerSeatDevice;
            seats.Add(seatDevice);
        }

        devices.Add(device);
        return device;
    }

    /// <summary>
    /// Returns only standalone devices of the given type; members of a complex device are skipped.
    /// The local list shadows the field of the same name.
    /// </summary>
    public List<BaseDevice> GetDevices(DeviceTypeID deviceTypeId)
    {
        var devices = new List<BaseDevice>();
        foreach (var device in Devices)
        {
            if (device.ComplexDevice != null)
            {
                continue;
            }
            if (device.Config.DeviceTypeID == deviceTypeId)
            {
                devices.Add(device);
            }
        }
        return devices;
    }

    /// <summary>
    /// Locks every standalone device of the type. It logs an error only when no device matched,
    /// which UnlockDevice does not do.
    /// </summary>
    public void LockDevice(DeviceTypeID deviceTypeId)
    {
        var flag = false;
        foreach (var device in Devices)
        {
            if (device.ComplexDevice != null)
            {
                continue;
            }
            if (device.Config.DeviceTypeID == deviceTypeId)
            {
                flag = true;
                device.LockProductAndWare();
            }
        }
        if (!flag)
        {
            UnityEngine.Debug.LogError("Don't find device to lock. Id: " + deviceTypeId);
        }
    }

    public void UnlockDevice(DeviceTypeID deviceTypeId)
    {
        foreach (var device in Devices)
        {
            if (device.ComplexDevice != null)
            {
                continue;
            }
            if (device.Config.DeviceTypeID == deviceTypeId)
            {
                device.UnlockProductAndWare();
            }
        }
    }

    /// <summary>
    /// Creates a complex device
    /// </summary>
    /// <returns>List of devices in complex</returns>
    public List<BaseDevice> CreateComplexDevice(ComplexDeviceConfig config, int rotation, Cell cell)
    {
        var complexDevice = complexDeviceFactory[config.ComplexDeviceTypeID].Invoke();
        complexDevice.Init(config);
        var rotatedDevices = Game.Metagame.Devices.RotateComplexDevice(config.DeviceGroup.ToList(), rotation);
        // Accumulates member cell positions so the shared view can sit at their centre. For
        // example, members at x=0 and x=2 place the view at x=1.
        var position = UnityEngine.Vector3.zero;
        foreach (var rotatedDevicePosition in rotatedDevices)
        {
            var deviceConfig = Game.Configs.Get<DeviceConfigEntity>().FindDevice(rotatedDevicePosition.DeviceTypeID);
            var devicePosition = Game.Room.Level.Grid.GetCell(cell.coord + rotatedDevicePosition.Position.ToCoord());
            var device = CreateDevice(deviceConfig, rotation, devicePosition);
            var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);
            // Member views are hidden because the complex view takes their place on screen.
            deviceView.SetActive(false);
            // Marks the cell as occupied by this member.
            devicePosition.device = device;
            complexDevice.AddDevice(device);
            position += devicePosition.position;
        }
        position /= complexDevice.Devices.Count;
        var complexDeviceView = CreateComplexDeviceVeiew(config.ComplexDeviceTypeID, rotation, position);
        // A second pass is needed because the complex view exists only once the centre is known.
        // Each member then links back to its group and forwards selection and click events to the
        // shared view.
        foreach (var device in complexDevice.Devices)
        {
            device.ComplexDevice = complexDevice;
            device.SelectionChangedEvent += complexDeviceView.OnSelectionChanged;
            var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);
            deviceView.ShowDeviceClickEvent += complexDeviceView.OnShowDeviceClick;
            complexDeviceView.AddDevice(device.Uid);
        }
        return complexDevice.Devices;
    }

    public ComplexDeviceView CreateComplexDeviceVeiew(ComplexDeviceTypeID complexDeviceTypeID, int rotation, UnityEngine.Vector3 position)
    {
        // The pool key is the complex type name. The view is parented to the level view rather
        // than to a cell, since it spans several cells.
        var item = PoolManager.Instance.GetItem(complexDeviceTypeID.ToString());
        item.Transform.SetParent(Game.Room.LevelView.Transform);
        var view = item.GameObject.GetComponent<ComplexDeviceView>();
        view.Init(rotation, position);
        complexDeviceViews.Add(view);
        return view;
    }

    private void OnSetWare(int deviceUid, int wareUid)
    {
        // A uid of -1 means the ware was removed, so there is nothing to attach.
        if (wareUid != -1)
        {
            var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(deviceUid);
            var didgetView = Game.Room.NetEntityManager.GetView<IView>(wareUid);
            View.Hold(deviceView, didgetView);
        }
    }

    private void OnSetProduct(int deviceUid, int productUid)
    {
        if (productUid != -1)
        {
            var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(deviceUid);
            var didgetView = Game.Room.NetEntityManager.GetView<IView>(productUid);
            View.Hold(deviceView, didgetView);
        }
    }

    /// <summary>
    /// Фабрика
    /// </summary>
    public Dictionary<BelvaTro.ComplexDeviceTypeID, System.Func<ComplexDevice>> ComplexDeviceFactory => complexDeviceFactory;

    #region IController
    /// <summary>
    /// Returns only views to the pool. The lists keep their entries and device event subscriptions
    /// stay in place.
    /// </summary>
    public void Release()
    {
        foreach (var deviceView in deviceViews)
        {
            PoolManager.Instance.Release(deviceView);
        }
        foreach (var complexDeviceView in complexDeviceViews)
        {
            PoolManager.Instance.Release(complexDeviceView);
        }
    }

    /// <summary>
    /// Forwards the frame delta to every device in creation order, including members of complex
    /// devices.
    /// </summary>
    public void Update(float dt)
    {
        foreach (var device in devices)
        {
            device.Update(dt);
        }
    }
    #endregion
}
