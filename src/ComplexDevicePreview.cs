/*
 * Groups several DevicePreview pieces into one multi-cell device and keeps their rotation,
 * footprint outline and lift in step. Init loads the configuration for the type and caches the
 * movers. Rotate sets Positions, which AddDevice reads to size each piece's outline, so Rotate
 * must run before the first AddDevice. Once pieces exist, Rotate checks the rotated footprint
 * against the kitchen grid before moving every piece. Clicking one piece raises the others through
 * DeviceClick, and UpdatePosition centres the group's transform over its pieces' cells.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;

public class ComplexDevicePreview : MonoBehaviour
{
    #region Serialized fields
    [SerializeField] private Transform mesh;
    [SerializeField] private Transform view;
    #endregion

    #region Non-serialized fields
    private BelvaTro.ComplexDeviceTypeID complexDeviceTypeId;
    private ZalvoNix.ComplexDeviceConfig config;
    private List<ZalvoNix.ComplexDevicePosition> positions;
    private int rotation;

    private SmoothMover positionMover;
    private SmoothMover flyMover;

    private bool isFlying;
    private Vector3 initialPosition;

    private List<DevicePreview> devices = new List<DevicePreview>();

    public ulong InventoryId { get; set; }
    public CellPreview LastEnabledCell { get; set; }

    public int Rotation
    {
        get
        {
            return rotation;
        }
        set
        {
            rotation = value;
            // Turns the view in quarter turns about Y (3 gives 270 degrees), then snaps the group
            // over its cells without easing.
            view.localRotation = Quaternion.Euler(0, rotation * 90, 0);
            UpdatePosition(true);
        }
    }

    public List<ZalvoNix.ComplexDevicePosition> Positions
    {
        get
        {
            return positions;
        }
    }

    public ZalvoNix.ComplexDeviceConfig Config
    {
        get
        {
            return config;
        }
    }

    public BelvaTro.ComplexDeviceTypeID ComplexDeviceTypeID
    {
        get
        {
            return complexDeviceTypeId;
        }
    }
    #endregion

    #region Methods

    public void Init(BelvaTro.ComplexDeviceTypeID typeId)
    {
        complexDeviceTypeId = typeId;
        config = Game.Configs.Get<ComplexDeviceConfigEntity>().GetComplexDeviceConfig(typeId);

        positionMover = GetComponent<SmoothMover>();
        flyMover = mesh.GetComponent<SmoothMover>();

        // Rest height of the mesh, which Fly returns to or rises one unit above.
        initialPosition = mesh.localPosition;
    }

    public void OnDeviceClick(DevicePreview devicePreview, bool click)
    {
        Fly = click;
    }

    public void UpdatePosition(bool force = false)
    {
        if (devices.Count == 0)
        {
            return;
        }

        Vector3 position = Vector3.zero;
        for (int i = 0; i < devices.Count; i++)
        {
            position += devices[i].Cell.transform.position;
        }
        // Averages the pieces' cell positions and lifts the result half a unit; cells at x=0 and
        // x=1 give x=0.5.
        position = position / devices.Count + Vector3.up * 0.5f;

        if (force)
        {
            transform.position = position;
        }
        else
        {
            positionMover.Move(transform.position, position, 0.1f, FunctionType.easeInOutQuad);
        }
    }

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

    public bool Rotate(int value)
    {
        // Brings negative turns into range before the modulo, so -1 becomes 3 and 5 becomes 1.
        while (value < 0)
        {
            value += 4;
        }
        int calculatedRotation = value % 4;
        List<ZalvoNix.ComplexDevicePosition> rotatedPositions = Game.Metagame.Devices.RotateComplexDevice(config.DeviceGroup.ToList(), calculatedRotation);
        if (devices.Count > 0)
        {
            // Rotated offsets are relative to the root piece's cell, so the root stays put while
            // the other pieces swing around it.
            CellPreview rootDeviceCell = GetRootDevice().Cell;
            bool positionAlreadyOccupated = false;
            bool cellIsValid = false;
            // Stops at the first cell that is off the grid (GetCell gives null) or is held by a
            // device outside this group.
            foreach (ZalvoNix.ComplexDevicePosition position in rotatedPositions)
            {
                CellPreview iterableCell = Game.Metagame.Restaurant.RestaurantView.CurrentKitchen.CurrentForm.GridMeta.GetCell(rootDeviceCell.coord + ProfileEx.ToCoord(position.Position));
                cellIsValid = iterableCell != null;
                if (!cellIsValid)
                {
                    break;
                }
                // ContainsDevice is true only when every device on the cell belongs to this group,
                // so cells holding only our own pieces count as free.
                positionAlreadyOccupated = iterableCell.HasDevice && !ContainsDevice(iterableCell.Devices);
                if (positionAlreadyOccupated)
                {
                    break;
                }
            }
            // If the check failed, no piece, position or rotation changes and the method returns
            // false.
            if (cellIsValid && !positionAlreadyOccupated)
            {
                // Footprint size is the largest offset plus one; offsets (0,0) and (1,0) give a 2
                // by 1 outline.
                int width = rotatedPositions.Max(i => i.Position.X) + 1;
                int height = rotatedPositions.Max(i => i.Position.Y) + 1;

                foreach (ZalvoNix.ComplexDevicePosition position in rotatedPositions)
                {
                    Coord offset = position.Position.ToCoord();
                    CellPreview targetCell = Game.Metagame.Restaurant.RestaurantView.CurrentKitchen.CurrentForm.GridMeta.GetCell(rootDeviceCell.coord + offset);
                    // Each piece is matched to its rotated slot by its ComplexId equal to the
                    // slot's ID.
                    DevicePreview targetDevice = devices.Find(i => i.ComplexId == position.ID);
                    targetDevice.ComplexDeviceOffset = offset;
                    targetDevice.SetCell(targetCell, true);
                    targetDevice.Selection.Init(new Coord(width, height), targetDevice.ComplexDeviceOffset);
                }

                foreach (DevicePreview device in devices)
                {
                    device.Rotation = calculatedRotation;
                }

                positions = rotatedPositions;
                // Set last, so the snap inside the Rotation setter averages the pieces' new cells.
                Rotation = calculatedRotation;
                return true;
            }
        }
        else
        {
            // With no pieces yet, the rotation is applied without any grid check; this is how
            // Positions first gets set, and the call still returns false.
            positions = rotatedPositions;
            Rotation = calculatedRotation;
        }

        return false;
    }

    public List<DevicePreview> Devices
    {
        get
        {
            return devices;
        }
    }

    public void AddDevice(DevicePreview devicePreview, Coord offset, uint complexId)
    {
        devices.Add(devicePreview);
        // Lets a click on this piece lift the other pieces through DeviceClick.
        devicePreview.DeviceClickEvent += DeviceClick;
        devicePreview.ComplexDevice = this;
        devicePreview.ComplexDeviceOffset = offset;
        devicePreview.ComplexId = complexId;

        int width = (positions.Max(i => i.Position.X) + 1);
        int height = (positions.Max(i => i.Position.Y) + 1);
        devicePreview.Selection.Init(new Coord(width, height), offset);
    }

    public bool ContainsDevice(ReadOnlyCollection<DevicePreview> devicePreviews)
    {
        // Starts true, so an empty collection counts as fully contained.
        bool result = true;
        foreach (DevicePreview preview in devicePreviews)
        {
            result &= devices.Contains(preview);
        }
        return result;
    }

    public void DeviceClick(DevicePreview devicePreview, bool click)
    {
        foreach (DevicePreview device in devices)
        {
            // The clicked piece is skipped because DevicePreview.Click and MouseUp set its own
            // Fly.
            if (device != devicePreview)
            {
                device.Fly = click;
            }
        }
    }

    public DevicePreview GetRootDevice()
    {
        // The root is the piece at offset zero; gives null when no piece has that offset.
        return devices.Find((i) => i.ComplexDeviceOffset == Coord.Zero);
    }
    #endregion
}
