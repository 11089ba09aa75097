/*
 * Works out where new kitchen devices go and places them. PlaceDevicesFromStorage turns each
 * stored device not yet shown in the active kitchen into a preview and gathers all the moves into
 * one PlaceUnitsToKitchen request. GetNewDeviceCoord prefers the configured location for the
 * device's order number, falls back to the kitchen's default position, and then asks the
 * restaurant view for a free cell there. Complex devices start from the grid centre, and
 * RotateComplexDevice turns a rectangular device group by quarter turns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;

using BelvaTro;
using ZalvoNix;
using JetBrains.Annotations;
using DradeRix;
using Position = ZalvoNix.Position;

public class MetagameDeviceController
{
    public void PlaceDevicesFromStorage()
    {
        var restaurant = Game.Metagame.Restaurant.RestaurantView;
        var devices = Game.Profile.Inventory.StorageDevices;
        var placedDevicesRequest = new Google.Protobuf.Collections.RepeatedField<PlaceUnitsToKitchenRequest.Types.PlacedUnit>();
        DevicePreview lastDevice = null;
        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        foreach (var device in devices)
        {
            // Skips devices whose inventory id already has a view in this kitchen, so calling this
            // again does not duplicate previews.
            if (restaurant.GetDevices(kitchenTypeId).Find(i => i.InventoryId == device.InventoryID) != null)
            {
                continue;
            }
            var coord = GetNewDeviceCoord(device.UnitTypeID, out var mapLocation, kitchenTypeId);
            lastDevice = restaurant.CreateDevicePreview(device.UnitTypeID, coord, device.InventoryID, 0);
            var placedDevice = new PlaceUnitsToKitchenRequest.Types.PlacedUnit()
            {
                InventoryID = device.InventoryID,
                PlacedPosition = coord.ToProfilePosition(),
            };
            placedDevicesRequest.Add(placedDevice);
        }

        // Sends a single request covering all devices, and none when nothing was placed.
        if (placedDevicesRequest.Count > 0)
        {
            Game.Gizmo.CfglService.PlaceUnitsToKitchen((UInt32) kitchenTypeId, placedDevicesRequest,
                (i, response) =>
                {
                });
        }

        if (lastDevice != null)
            restaurant.SelectedDevice = lastDevice;
    }


    [NotNull]
    public Coord GetNewDeviceCoord(DeviceTypeID deviceType, out UnitLocation location, KitchenTypeID kitchenTypeId)
    {
        var restaurant = Game.Metagame.Restaurant.RestaurantView;
        var deviceCount = Game.Profile.KitchenSpace.GetDeviceCount(kitchenTypeId, deviceType);
        // The order number is the kitchen's current count of this device type plus one: with two
        // such devices already placed, the entry with OrderNumber 3 is looked up.
        location = GetDeviceLocation(deviceCount + 1, deviceType, kitchenTypeId);
        Position position = null;
        if (location != null)
        {
            position = location.PlacementPosition;
        }
        else
        {
            position = GetDefaultDevicePosition(deviceCount + 1, deviceType, kitchenTypeId);
        }

        return restaurant.GetFreeCell(deviceType, position.ToCoord());
    }

    [NotNull]
    public Coord GetNewComplexDeviceCoord(ComplexDeviceTypeID complexDeviceType)
    {
        var restaurant = Game.Metagame.Restaurant.RestaurantView;
        var location = GetComplexDeviceLocation(complexDeviceType);
        var position = location.PlacementPosition;
        var deviceConfig = Game.Configs.Get<ComplexDeviceConfigEntity>().GetComplexDeviceConfig(complexDeviceType);
        // Passes the centre and the group member positions from the config together to
        // GetFreeCell.
        return restaurant.GetFreeCell(position.ToCoord(), deviceConfig.DeviceGroup.Select(i => i.Position.ToCoord()).ToList());
    }


    public Position GetDefaultDevicePosition(int deviceCount, DeviceTypeID deviceType, KitchenTypeID kitchenTypeId)
    {
        var unitLocation = Game.Configs.Get<UnitLocationConfigEntity>().FindUnitLocationInKitchen(kitchenTypeId);
        // The result depends only on the kitchen: its DefaultUnitLocation, or null when the
        // kitchen has no location entry.
        return unitLocation == null ? null : unitLocation.DefaultUnitLocation;
    }

    public UnitLocation GetDeviceLocation(int orderNumber, DeviceTypeID deviceType, KitchenTypeID kitchenTypeId)
    {
        var allUnitLocation = Game.Configs.Get<UnitLocationConfigEntity>().FindUnitLocationInKitchen(kitchenTypeId);
        if (allUnitLocation != null)
        {
            // Returns the first configured slot matching both the device type and the order
            // number, or null.
            return allUnitLocation.UnitLocations.ToList()
                .Find(i => i.DeviceTypeID == deviceType && i.OrderNumber == orderNumber);
        }

        return null;
    }

    public UnitLocation GetComplexDeviceLocation(ComplexDeviceTypeID complexDeviceType)
    {
        var kitchenForm = Game.Profile.KitchenSpace.ActiveKitchenFormId;
        // Uses the centre of the active kitchen form's grid, so a 10 by 8 grid gives (5, 4).
        var kitchenSize = ProfileEx.gridSize[(int)kitchenForm];
        var unitLocation = new UnitLocation();
        unitLocation.PlacementPosition = new Position();
        unitLocation.PlacementPosition.X = kitchenSize.x / 2;
        unitLocation.PlacementPosition.Y = kitchenSize.y / 2;
        return unitLocation;
    }
    
    /// <summary>
    /// The group must fill its bounding rectangle from (0,0) with exactly one entry per cell,
    /// because positions are read by row-major index. A zero or negative newRotation returns the
    /// input list itself.
    /// </summary>
    public List<ComplexDevicePosition> RotateComplexDevice(List<ComplexDevicePosition> deviceGroup, int newRotation)
    {
        var rotatedDevices = new List<ComplexDevicePosition>();

        for (int rotation = 0; rotation < newRotation; rotation++)
        {
            // The bounding size is recomputed on each pass because a quarter turn swaps width and
            // height.
            var size = new Coord(1 + deviceGroup.Max(p => p.Position.X), 1 + deviceGroup.Max(p => p.Position.Y));
            deviceGroup = deviceGroup.OrderBy(p => p.Position.Y * size.x + p.Position.X).ToList();
            for (int i = 0; i < size.x; i++)
            {
                for (int j = size.y - 1; j >= 0; j--)
                {
                    // Each cell (x, y) moves to (height - 1 - y, x). For example, A at (0,0) and B
                    // at (1,0) in a 2 by 1 group become A at (0,0) and B at (0,1).
                    var index = i + j * size.x;
                    var dev = new ComplexDevicePosition(deviceGroup[index]);
                    dev.Position.X = size.y - 1 - j;
                    dev.Position.Y = i;
                    rotatedDevices.Add(dev);
                }
            }
            deviceGroup = rotatedDevices;
            rotatedDevices = new List<ComplexDevicePosition>();
        }
        return deviceGroup;
    }
}
