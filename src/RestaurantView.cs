using System;
using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using DradeRix;
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// The restaurant shown in the lobby: one KitchenView per kitchen, with a preview of every device
/// the profile places on its grid. In the kitchen editor it selects and drags previews, and Save
/// sends the devices moved since the profile last placed them.
/// </summary>
public class RestaurantView : MonoBehaviour
{
    [SerializeField] [UsedImplicitly] private List<KitchenView> kitchenViews = new List<KitchenView>();
    /// <summary>
    /// Template of one grid cell; a form's grid is filled with copies the first time it is used.
    /// </summary>
    [SerializeField] [UsedImplicitly] private CellPreview cellPrefab;

    private readonly List<ComplexDevicePreview> complexDevices = new List<ComplexDevicePreview>();
    private DevicePreview selectedDevice;
    private DevicePreview draggedDevice;

    /// <summary>
    /// Raised after the previews were placed again from the profile; previews held before are gone.
    /// </summary>
    public event Action OnReloaded;

    public bool IsActive
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public KitchenView CurrentKitchen
    {
        get { return GetKitchenContainer(Game.Profile.KitchenSpace.ActiveKitchenId); }
    }

    /// <summary>
    /// The new device waiting for the edit window's confirm panel.
    /// </summary>
    public DevicePreview ApproverDevice { get; set; }

    /// <summary>
    /// Where the confirm panel points: the whole piece for a part of a complex device.
    /// </summary>
    public Vector3 ApproverPosition
    {
        get
        {
            return ApproverDevice.ComplexDevice != null
                ? ApproverDevice.ComplexDevice.transform.position
                : ApproverDevice.transform.position;
        }
    }

    /// <summary>
    /// Only the selected device shows its arrows.
    /// </summary>
    public DevicePreview SelectedDevice
    {
        get { return selectedDevice; }
        set
        {
            if (selectedDevice != null)
            {
                selectedDevice.Selected = false;
            }

            selectedDevice = value;
            if (selectedDevice != null)
            {
                selectedDevice.Selected = true;
            }
        }
    }

    public void Initialize()
    {
        IsActive = true;
    }

    /// <summary>
    /// Unlocked kitchens show their form, lit, with their devices; locked ones stay small and
    /// fogged.
    /// </summary>
    public void InitializeOpenedKitchens()
    {
        foreach (var kitchenView in kitchenViews)
        {
            ReloadKitchen(kitchenView);
        }
    }

    /// <summary>
    /// Listens to the kitchen space and stats fields: every kitchen is placed again from the
    /// profile.
    /// </summary>
    public void UpdateData()
    {
        SelectedDevice = null;
        ApproverDevice = null;
        draggedDevice = null;
        InitializeOpenedKitchens();
        OnReloaded?.Invoke();
    }

    /// <summary>
    /// Null for a kitchen the restaurant has no view of.
    /// </summary>
    public KitchenView GetKitchenContainer(KitchenTypeID kitchenTypeId)
    {
        return kitchenViews.Find(i => i.KitchenTypeId == kitchenTypeId);
    }

    public CellPreview GetCell(Vector2Int position)
    {
        return CurrentKitchen.CurrentForm.GridMeta.GetCell(position.x, position.y);
    }

    /// <summary>
    /// The active kitchen's previews of that type.
    /// </summary>
    public List<DevicePreview> GetDevices(DeviceTypeID deviceTypeId)
    {
        return CurrentKitchen.Devices.FindAll(i => i.DeviceType == deviceTypeId);
    }

    /// <summary>
    /// A kitchen's previews; KitchenNone gives those of every kitchen.
    /// </summary>
    public List<DevicePreview> GetDevices(KitchenTypeID kitchenTypeId)
    {
        if (kitchenTypeId == KitchenTypeID.KitchenNone)
        {
            return kitchenViews.SelectMany(i => i.Devices).ToList();
        }

        var kitchenView = GetKitchenContainer(kitchenTypeId);
        return kitchenView == null ? new List<DevicePreview>() : kitchenView.Devices.ToList();
    }

    public Coord GetFreeCell(DeviceTypeID deviceTypeId, Coord prefered)
    {
        return CurrentKitchen.CurrentForm.GridMeta.GetFreeCell(deviceTypeId, prefered);
    }

    public Coord GetFreeCell(Coord prefered, List<Coord> positions)
    {
        return CurrentKitchen.CurrentForm.GridMeta.GetFreeCell(prefered, positions);
    }

    /// <summary>
    /// A preview in the active kitchen; an inventory id of 0 marks a device not bought yet.
    /// </summary>
    public DevicePreview CreateDevicePreview(DeviceTypeID deviceTypeId, Coord coord, ulong inventoryId = 0, int rotation = 0)
    {
        return CreateDevicePreview(CurrentKitchen, deviceTypeId, coord, inventoryId, rotation);
    }

    /// <summary>
    /// A preview that is no device of the kitchen: it is not listed, selected or dragged. A null
    /// kitchen view means the active kitchen.
    /// </summary>
    public DevicePreview CreateFakeDevicePreview(DeviceTypeID deviceTypeId, Coord coord, ulong inventoryId, int rotation, KitchenView kitchenView)
    {
        kitchenView = kitchenView ?? CurrentKitchen;
        var preview = InstantiatePreview(kitchenView, deviceTypeId, coord, inventoryId);
        preview.Rotation = rotation;
        return preview;
    }

    /// <summary>
    /// One preview per part of the complex device, the root part at coord; the first part is
    /// selected.
    /// </summary>
    public List<DevicePreview> CreateComplexDevicePreview(ComplexDeviceTypeID complexDeviceTypeId, Coord coord)
    {
        var complexDevice = CreateComplexDevice(CurrentKitchen, complexDeviceTypeId, coord, 0, 0);
        SelectedDevice = complexDevice.Devices.First();
        return complexDevice.Devices;
    }

    /// <summary>
    /// Takes the preview off its cell and out of its kitchen; a part takes its whole piece.
    /// </summary>
    public void DestoroyPreview(DevicePreview preview)
    {
        if (preview == null)
        {
            return;
        }

        var parts = preview.ComplexDevice != null ? preview.ComplexDevice.Devices.ToList() : new List<DevicePreview> { preview };
        if (preview.ComplexDevice != null)
        {
            complexDevices.Remove(preview.ComplexDevice);
            Destroy(preview.ComplexDevice.gameObject);
        }

        foreach (var part in parts)
        {
            if (part.Cell != null)
            {
                part.Cell.RemoveDevice(part);
            }

            kitchenViews.ForEach(i => i.Devices.Remove(part));
            if (selectedDevice == part)
            {
                selectedDevice = null;
            }

            Destroy(part.gameObject);
        }
    }

    public void ClearAproover()
    {
        ApproverDevice = null;
    }

    /// <summary>
    /// Sends the positions and rotations of the active kitchen's devices that differ from the
    /// profile, then calls done once the server has answered; with nothing moved, done runs at
    /// once. done may be null.
    /// </summary>
    public void Save(Action done)
    {
        draggedDevice = null;
        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        var kitchen = Game.Profile.KitchenSpace.GetKitchen(kitchenTypeId);
        var movedUnits = new Google.Protobuf.Collections.RepeatedField<ChangeUnitsPositionsRequest.Types.MovedUnit>();

        foreach (var device in CurrentKitchen.Devices)
        {
            if (device.InventoryId == 0 || device.ComplexDevice != null)
            {
                continue;
            }

            var unit = kitchen.PositionalUnits.FirstOrDefault(i => i.InventoryID == device.InventoryId);
            if (unit == null || unit.Position.ToCoord() != device.Cell.coord || unit.Rotation != device.Rotation)
            {
                movedUnits.Add(MovedUnit(device.InventoryId, device.Cell.coord, device.Rotation));
            }
        }

        foreach (var complexDevice in complexDevices)
        {
            var root = complexDevice.GetRootDevice();
            if (complexDevice.InventoryId == 0 || root.KitchenTypeId != kitchenTypeId)
            {
                continue;
            }

            var unit = kitchen.PositionalComplexUnits.FirstOrDefault(i => i.InventoryID == complexDevice.InventoryId);
            if (unit == null || unit.Position.ToCoord() != root.Cell.coord || unit.Rotation != complexDevice.Rotation)
            {
                movedUnits.Add(MovedUnit(complexDevice.InventoryId, root.Cell.coord, complexDevice.Rotation));
            }
        }

        if (movedUnits.Count == 0)
        {
            done?.Invoke();
            return;
        }

        Game.Gizmo.CfglService.ChangeUnitsPosition((uint) kitchenTypeId, movedUnits, (code, response) =>
        {
            // The profile the server sends back places the devices; a refused move is undone by
            // that reload.
            if (response == null)
            {
                Debug.LogError("Change units position failed: " + code);
            }

            done?.Invoke();
        });
    }

    private static ChangeUnitsPositionsRequest.Types.MovedUnit MovedUnit(ulong inventoryId, Coord coord, int rotation)
    {
        return new ChangeUnitsPositionsRequest.Types.MovedUnit
        {
            InventoryID = inventoryId,
            NewPosition = coord.ToProfilePosition(),
            Rotation = rotation
        };
    }

    private void ReloadKitchen(KitchenView kitchenView)
    {
        foreach (var device in kitchenView.Devices.ToList())
        {
            DestoroyPreview(device);
        }

        var kitchen = Game.Profile.KitchenSpace.GetKitchen(kitchenView.KitchenTypeId);
        kitchenView.SetForm(kitchen == null ? KitchenFormID.Small : kitchen.Form, KitchenFormView.GridType.Metagame);
        kitchenView.CurrentForm.SetActive(kitchen != null);
        FillGrid(kitchenView.CurrentForm);

        if (kitchen == null)
        {
            return;
        }

        foreach (var unit in kitchen.PositionalUnits)
        {
            CreateDevicePreview(kitchenView, unit.UnitTypeID, unit.Position.ToCoord(), unit.InventoryID, unit.Rotation);
        }

        foreach (var unit in kitchen.PositionalComplexUnits)
        {
            CreateComplexDevice(kitchenView, unit.ComplexUnitTypeID, unit.Position.ToCoord(), unit.InventoryID, unit.Rotation);
        }
    }

    /// <summary>
    /// Lays out one cell per grid square, row 0 at the far end as the grid drawer draws it.
    /// </summary>
    private void FillGrid(KitchenFormView form)
    {
        var grid = form.GridMeta;
        if (grid.cells != null && grid.cells.Count > 0)
        {
            return;
        }

        var size = ProfileEx.gridSize[(int) form.KitchenFormID];
        grid.Init(size.x, size.y);
        for (var y = 0; y < size.y; y++)
        {
            for (var x = 0; x < size.x; x++)
            {
                var cell = Instantiate(cellPrefab, grid.transform);
                cell.gameObject.SetActive(true);
                cell.coord = new Coord(x, y);
                cell.name = string.Format("({0};{1})", x, y);
                cell.transform.localPosition = new Vector3(x * ProfileEx.cellSizeX, 0, (size.y - 1 - y) * ProfileEx.cellSizeY);
                cell.ClickEvent += OnCellClick;
                grid.AddCell(cell);
            }
        }
    }

    private DevicePreview CreateDevicePreview(KitchenView kitchenView, DeviceTypeID deviceTypeId, Coord coord, ulong inventoryId, int rotation)
    {
        var preview = InstantiatePreview(kitchenView, deviceTypeId, coord, inventoryId);
        preview.Rotation = rotation;
        preview.DeviceClickEvent += OnDeviceClick;
        preview.DeviceMoveEvent += OnDeviceMove;
        kitchenView.Devices.Add(preview);
        return preview;
    }

    private DevicePreview InstantiatePreview(KitchenView kitchenView, DeviceTypeID deviceTypeId, Coord coord, ulong inventoryId)
    {
        var instance = Instantiate(Resources.Load<GameObject>("Restaurant/Meta/Devices/" + deviceTypeId));
        var preview = instance.GetComponent<DevicePreview>();
        preview.Init(kitchenView.KitchenTypeId, deviceTypeId, kitchenView.CurrentForm.GridMeta.GetCell(coord), inventoryId);
        return preview;
    }

    /// <summary>
    /// The piece's parts stand at coord plus their rotated offsets, each a listed device of the
    /// kitchen.
    /// </summary>
    private ComplexDevicePreview CreateComplexDevice(KitchenView kitchenView, ComplexDeviceTypeID complexDeviceTypeId, Coord coord, ulong inventoryId, int rotation)
    {
        var instance = Instantiate(Resources.Load<GameObject>("Restaurant/Meta/Devices/Complex/" + complexDeviceTypeId));
        var complexDevice = instance.GetComponent<ComplexDevicePreview>();
        complexDevice.Init(complexDeviceTypeId);
        complexDevice.InventoryId = inventoryId;
        // With no parts yet, Rotate only sets the rotated positions the parts are placed by.
        complexDevice.Rotate(rotation);

        foreach (var position in complexDevice.Positions)
        {
            var offset = position.Position.ToCoord();
            var part = CreateDevicePreview(kitchenView, position.DeviceTypeID, coord + offset, inventoryId, rotation);
            complexDevice.AddDevice(part, offset, position.ID);
        }

        complexDevice.UpdatePosition(true);
        complexDevices.Add(complexDevice);
        return complexDevice;
    }

    /// <summary>
    /// In the editor a press picks the device up and selects it; the release puts it down.
    /// </summary>
    private void OnDeviceClick(DevicePreview device, bool isDown)
    {
        if (!Game.Windows.IsOpenedWindow<CookingFriends.UI.EditKitchenWindow>())
        {
            return;
        }

        if (isDown)
        {
            SelectedDevice = device;
            draggedDevice = device;
        }
        else
        {
            draggedDevice = null;
            CurrentKitchen.CurrentForm.GridDrawer.HideSelection();
        }
    }

    /// <summary>
    /// The held device follows the pointer to the nearest cell that takes it.
    /// </summary>
    private void OnDeviceMove(DevicePreview device)
    {
        if (device != draggedDevice)
        {
            return;
        }

        var grid = CurrentKitchen.CurrentForm.GridMeta;
        var point = GetPointerPoint(device.Cell.transform.position.y);
        if (device.ComplexDevice == null)
        {
            var cell = grid.GetNearestCell(point, device.DeviceType);
            if (cell != null && (!cell.HasDevice || cell.ContainsDevice(device)))
            {
                device.SetCell(cell);
                CurrentKitchen.CurrentForm.GridDrawer.DrawSelection(cell.coord);
            }

            return;
        }

        var complexDevice = device.ComplexDevice;
        var target = grid.GetNearestCell(point, device.ComplexDeviceOffset, complexDevice.Positions);
        if (target == null)
        {
            return;
        }

        var root = target.coord - device.ComplexDeviceOffset;
        var cells = complexDevice.Devices.Select(i => grid.GetCell(root + i.ComplexDeviceOffset)).ToList();
        if (cells.Any(i => i == null || (i.HasDevice && !complexDevice.ContainsDevice(i.Devices))))
        {
            return;
        }

        for (var i = 0; i < cells.Count; i++)
        {
            complexDevice.Devices[i].SetCell(cells[i]);
        }

        complexDevice.UpdatePosition();
    }

    /// <summary>
    /// A tap on a free cell in the editor moves the selected single device there, by the drag's
    /// rule (GridPreview.GetNearestCell): customer seats in row 0 only, other devices in rows 2 and up.
    /// </summary>
    private void OnCellClick(CellPreview cell)
    {
        if (selectedDevice == null || selectedDevice.ComplexDevice != null || selectedDevice.IsLocked || cell.HasDevice
            || (selectedDevice.DeviceType == DeviceTypeID.CustomerSeat) != (cell.coord.y == 0) || cell.coord.y == 1
            || !Game.Windows.IsOpenedWindow<CookingFriends.UI.EditKitchenWindow>())
        {
            return;
        }

        selectedDevice.SetCell(cell);
    }

    /// <summary>
    /// Where the pointer's ray from the main camera meets the horizontal plane at that height.
    /// </summary>
    private static Vector3 GetPointerPoint(float height)
    {
        var camera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
        var ray = camera.ViewportPointToRay(camera.ScreenToViewportPoint(Input.mousePosition));
        var origin = ray.GetPoint(0);
        var direction = ray.GetPoint(1) - origin;
        if (Mathf.Approximately(direction.y, 0))
        {
            return origin;
        }

        return ray.GetPoint((height - origin.y) / direction.y);
    }
}
