/*
 * A single placeable device on the kitchen grid. It records its cell, type and inventory id, keeps
 * the cell's device list in sync as it moves, and turns pointer input into events. Init must run
 * first, because it sets the cell, parents the object to it and creates the hidden selection
 * outline that Selection and Selected use. Click and MouseUp lift or lower the mesh and raise
 * DeviceClickEvent, which ComplexDevicePreview subscribes to for each of its pieces; all input
 * methods return early while the device is locked.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using JetBrains.Annotations;

public class DevicePreview : MonoBehaviour
{
    public event Action<DevicePreview, bool> DeviceClickEvent;
    public event Action<CellPreview> DeviceCellChangedEvent;

    #region Serialized fields
    [SerializeField] private Transform mesh;
    [SerializeField] private Transform view;
    #endregion

    #region Non-serialized fields
    private CellPreview deviceCell;
    private GameObject arrows;
    private Vector3 initialPosition;

    private BelvaTro.DeviceTypeID deviceType;

    private SmoothMover positionMover;
    private SmoothMover flyMover;

    private ulong inventoryId;
    private bool isFlying;
    private int rotation;
    #endregion

    #region PublicProperties
    public BelvaTro.KitchenTypeID KitchenTypeId { get; private set; }
    public ComplexDevicePreview ComplexDevice { get; set; }
    public Coord ComplexDeviceOffset { get; set; }

    public int Rotation
    {
        get
        {
            return rotation;
        }
        set
        {
            // Stored modulo 4; C# keeps the sign, so -1 stays -1 and turns the view -90 degrees.
            rotation = value % 4;
            view.localRotation = Quaternion.Euler(0, rotation * 90, 0);
        }
    }

    public uint ComplexId { get; set; }

    public ulong InventoryId
    {
        get
        {
            return inventoryId;
        }
    }

    public Transform Transform
    {
        get
        {
            return transform;
        }
    }

    public BelvaTro.DeviceTypeID DeviceType
    {
        get
        {
            return deviceType;
        }
    }

    public DevicePreviewSelection Selection
    {
        get
        {
            // Looked up on each access from the outline created in Init.
            return arrows.GetComponent<DevicePreviewSelection>();
        }
    }

    public CellPreview Cell
    {
        get
        {
            return deviceCell;
        }
    }

    public bool IsLocked { get; private set; }
    public event Action<DevicePreview> DeviceMoveEvent;

    public CellPreview LastEnabledCell { get; set; }

    public bool Fly
    {
        get
        {
            return isFlying;
        }
        set
        {
            isFlying = value;
            if (isFlying)
            {
                flyMover.Move(mesh.localPosition, initialPosition + Vector3.up, 0.1f, FunctionType.easeOutQuad, true);
            }
            else
            {
                flyMover.Move(mesh.localPosition, initialPosition, 0.1f, FunctionType.easeInQuad, true);
            }
        }
    }

    [UsedImplicitly]
    private void Awake()
    {
        // Rest height of the mesh, used by Fly to lift it one unit and to bring it back.
        initialPosition = mesh.localPosition;

        positionMover = GetComponent<SmoothMover>();
        flyMover = mesh.GetComponent<SmoothMover>();
    }

    #endregion

    #region Methods
    public void Init(BelvaTro.KitchenTypeID kitchenTypeId, BelvaTro.DeviceTypeID type, CellPreview cell, ulong id)
    {
        inventoryId = id;
        deviceType = type;
        deviceCell = cell;
        deviceCell.AddDevice(this);
        KitchenTypeId = kitchenTypeId;

        transform.SetParent(deviceCell.transform);
        // Half a unit above the cell, the same height SetCell and ComplexDevicePreview use.
        transform.localPosition = Vector3.up * 0.5f;

        arrows = (GameObject)Object.Instantiate(Resources.Load("Restaurant/Meta/Selection"));
        arrows.transform.SetParent(transform);
        arrows.transform.localPosition = Vector3.up * 0.03f;
        arrows.transform.localRotation = Quaternion.identity;
        arrows.transform.localScale = Vector3.one;
        arrows.SetActive(false);
    }

    public void Detach()
    {
        // The cell reference is kept, so Attach can put the device back on the same cell.
        deviceCell.RemoveDevice(this);
        mesh.gameObject.SetActive(false);
    }

    public void Attach()
    {
        deviceCell.AddDevice(this);
        mesh.gameObject.SetActive(true);
    }

    public void LockDevice()
    {
        IsLocked = true;
    }

    public void UnlockDevice()
    {
        IsLocked = false;
    }

    public bool Selected
    {
        set
        {
            // Customer seats never show the outline.
            arrows.SetActive(value && deviceType != BelvaTro.DeviceTypeID.CustomerSeat);
        }
    }

    public void SetCell(CellPreview cell, bool force = false)
    {
        // Removes only when the cell still lists this device; after Detach it does not.
        if (deviceCell != null && deviceCell.ContainsDevice(this))
        {
            deviceCell.RemoveDevice(this);
        }
        
        // Fires before deviceCell is updated, only when the cell really changes, and passes the
        // new cell, which may be null.
        if (deviceCell != cell && DeviceCellChangedEvent != null)
        {
            DeviceCellChangedEvent(cell);
        }

        deviceCell = cell;
        // A null cell leaves the object parented where it was.
        if (deviceCell != null)
        {
            deviceCell.AddDevice(this);

            transform.SetParent(deviceCell.transform);

            // Without force, the device eases to the new cell over 0.1 seconds.
            Vector3 position = deviceCell.transform.position + Vector3.up * 0.5f;
            if (force)
            {
                transform.position = position;
            }
            else
            {
                positionMover.Move(transform.position, position, 0.1f, FunctionType.easeInOutQuad);
            }
        }
    }

    public void Click()
    {
        if (IsLocked)
        {
            return;
        }

        // The mesh only lifts when the click has a listener; on MouseUp it lowers before listeners
        // run.
        if (DeviceClickEvent != null)
        {
            DeviceClickEvent(this, true);
            Fly = true;
        }
    }

    public void MouseUp()
    {
        if (IsLocked)
        {
            return;
        }

        if (DeviceClickEvent != null)
        {
            Fly = false;
            DeviceClickEvent(this, false);
        }
    }

    public void Move()
    {
        if (IsLocked)
        {
            return;
        }

        if (DeviceMoveEvent != null)
        {
            DeviceMoveEvent(this);
        }
    }
    #endregion

    #region Overrides
    public override string ToString()
    {
        return string.Format("DevicePreiew_{0}_{1}", DeviceType, deviceCell.coord);
    }
    #endregion

    #region Destroyable

    private void OnDestroy()
    {
        // Drops the click and move subscribers so they are no longer held by this destroyed
        // object.
        DeviceClickEvent = null;
        DeviceMoveEvent = null;
    }
    #endregion

    #region Dirty code
    public void SetActive(bool active)
    {
        mesh.gameObject.SetActive(active);
    }
    #endregion
}
