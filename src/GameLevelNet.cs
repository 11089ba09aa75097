/*
 * Builds a networked kitchen level from a server-sent Kitchen and relays gameplay messages between
 * the network and the local controllers. Init lays out the grid, places devices (with any pan or
 * product on them) and characters from the kitchen's cell list, groups devices into complex
 * devices, fills empty cells of row y=0 with stands, and then loads customers and the timer from
 * the config that matches the arena level type. OnPlayerMessageEvent sends each incoming
 * GameMessage to GameInput or Net.NetSync according to its type. SendPlayerInputEvent raises local
 * input as a message, and ConvertToCloudRoom writes devices, their contents and character
 * positions back out as Position/Content cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using Google.Protobuf.Collections;
using BelvaTro;
using ZalvoNix;
using AlleZo;
using UnityEngine;
using Position = AlleZo.Position;

/// <summary>
/// Level variant whose contents come from network data rather than being built locally, and which
/// talks to the network through GameMessage objects.
/// </summary>
public class GameLevelNet : GameLevel
{
    public GameLevelNet()
    {
    }

    public event Action<GameMessage, bool> PlayerInputEvent;

    public virtual void Init(uint levelId, Kitchen kitchen, RepeatedField<UserSettings> userSettings)
    {
        // The kitchen id and grid form come from the session, not from the kitchen argument. The
        // form id indexes ProfileEx.gridSize to get the width and height.
        var kitchenId = Game.Profile.Session.ArenaKitchenId;
        var gridFormId = Game.Profile.Session.ArenaKitchenFormId;

        var gridSize = ProfileEx.gridSize[(int) gridFormId];
        var gameLevelView = Game.Room.LevelView;
        var gridView = gameLevelView.GridView;

        // A fresh Grid is created on each Init, so it replaces any grid that was there before.
        grid = new Grid();
        grid.Init(gridSize.x, gridSize.y, gridView);

        //Devices
        var deviceEnv = kitchen.Env;
        for (var i = 0; i < deviceEnv.Count; i++)
        {
            // Null entries in the env list are skipped without any error.
            if (deviceEnv[i] == null)
            {
                continue;
            }

            if (deviceEnv[i].Content.Type == Content.Types.ContentType.Device)
            {
                var cell = grid.GetCell(deviceEnv[i].Position.X, deviceEnv[i].Position.Y);
                var deviceConfig = Game.Configs.Get<DeviceConfigEntity>().FindDevice((DeviceTypeID) deviceEnv[i].Content.ItemId);
                // An unknown device type is logged and skipped, which leaves the cell empty. If
                // that cell is in row 0, the stand pass below fills it.
                if (deviceConfig == null)
                {
                    Debug.LogError("NOT_FOUND_" + (DeviceTypeID) deviceEnv[i].Content.ItemId + "_" + deviceEnv[i].Content.Type);
                    continue;
                }

                // ConvertToCloudRoom writes device.Uid into this same Content.Id field, so the id
                // given here is the one that gets sent back.
                cell.device = DeviceController.CreateDevice(deviceConfig, deviceEnv[i].Rotation, cell, deviceEnv[i].Content.Id);

                var deviceContent = deviceEnv[i].Content.Content_;
                if (deviceContent != null)
                {
                    // Only Pan and Product are handled as nested content; any other nested type is
                    // ignored. Pans go through the room level's WareController, while products go
                    // through this level's ProductController.
                    if (deviceContent.Type == Content.Types.ContentType.Pan)
                    {
                        cell.device.Ware = Game.Room.Level.WareController.CreateWare((WareTypeID) deviceContent.ItemId, deviceContent.Id);
                    }
                    else if (deviceContent.Type == Content.Types.ContentType.Product)
                    {
                        cell.device.Product = ProductController.CreateProduct((ProductTypeID) deviceContent.ItemId, deviceContent.Id);
                    }
                }
            }
            else if (deviceEnv[i].Content.Type == Content.Types.ContentType.Player)
            {
                var pos = new Coord()
                {
                    x = deviceEnv[i].Position.X,
                    y = deviceEnv[i].Position.Y
                };
                var cell = Game.Room.Level.Grid.GetCell(pos);
                int characterId = deviceEnv[i].Content.ItemId;
                // A character counts as the local player only when its ItemId matches
                // GameInput.PlayerId.
                bool isLocalPlayer = characterId == GameInput.PlayerId;

                // Returns null when no settings entry has this CharacterID, and that null is
                // passed on to CreateCharacter.
                UserSettings userSetting = userSettings.FirstOrDefault(s => s.CharacterID == characterId);

                BaseCharacter character = CharacterController.CreateCharacter(characterId, isLocalPlayer, cell, deviceEnv[i].Content.Id, userSetting);

                GameInput.AddCharacter(character);
            }
        }

        // This must run after the env loop, because member devices are looked up by entity id
        // through NetEntityManager.
        var ceDevicesEnv = kitchen.ComplexDevices;
        foreach (var complexDeviceEnv in ceDevicesEnv)
        {
            var complexConfig = Game.Configs.Get<ComplexDeviceConfigEntity>().GetComplexDeviceConfig(complexDeviceEnv.ComplexDeviceTypeID);
            var complexDevice = Game.Room.Level.DeviceController.ComplexDeviceFactory[complexConfig.ComplexDeviceTypeID]();
            complexDevice.Init(complexConfig);
            // pos adds up the positions of the member views and rot keeps the rotation of the last
            // member, so the combined view takes that member's rotation.
            var pos = Vector3.zero;
            var rot = 0;
            foreach (var id in complexDeviceEnv.EntityIDs)
            {
                BaseDevice device = Game.Room.NetEntityManager.GetEntity<BaseDevice>(id);
                DeviceViewAbstract view = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(id);
                complexDevice.AddDevice(device);
                rot = view.Rotation;
                pos += view.Transform.position;
                // The member views are hidden; the single combined view created below shows them
                // instead.
                view.SetActive(false);
            }

            // The combined view sits at the average position. For example, two members at x=1 and
            // x=3 give x=2.
            pos /= complexDeviceEnv.EntityIDs.Count;

            var view2 = DeviceController.CreateComplexDeviceVeiew(complexDeviceEnv.ComplexDeviceTypeID, rot, pos);

            // Each member is linked back to its complex device, and its selection and click events
            // are forwarded to the combined view.
            foreach (BaseDevice device in complexDevice.Devices)
            {
                device.ComplexDevice = complexDevice;
                device.SelectionChangedEvent += view2.OnSelectionChanged;
                DeviceViewAbstract view = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);
                view.ShowDeviceClickEvent += view2.OnShowDeviceClick;
                view2.AddDevice(device.Uid);
            }
        }

        // Every cell in row y=0 that has no device gets a Stand with id -1. This runs after the
        // env loop, so devices sent by the server take priority.
        var dResetStand = Game.Configs.Get<DeviceConfigEntity>().FindDevice(DeviceTypeID.Stand);
        for (var x = 0; x < gridSize.x; x++)
        {
            var c = grid.GetCell(x, 0);
            if (!c.HasDevice)
            {
                c.device = DeviceController.CreateDevice(dResetStand, 0, c, -1);
            }
        }

        //Customers
        List<LevelCustomer> customers;
        // The level type picks which config supplies customers and the timer. Special is looked up
        // by levelId alone, DailyLevel by (levelId, kitchenId), and the default by (kitchenId,
        // levelId).
        if (Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.Special)
        {
            var config = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
            customers = config.Customers.ToList();
            TimerController.TimeLeft = config.Timer;
        }
        else if (Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.DailyLevel)
        {
            var config = Game.Configs.Get<DailyLevelConfigEntity>().GetLevelConfig(levelId, kitchenId);
            customers = config.Customers.ToList();
            TimerController.TimeLeft = config.Timer;
        }
        else
        {
            var config = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId);
            customers = config.Customers.ToList();
            TimerController.TimeLeft = config.Timer;
        }

        CustomerController.Init(customers);

        // The flags are only set once every step above has finished.
        IsInitialized = true;
        IsInitializedCharacters = true;
        IsInitializedDevices = true;
        IsInitializedCustomers = true;
        IsInitializedGrid = true;
    }

    /// <summary>
    /// Virtual method that GameLevelNetSync extends. Message types not listed here are ignored. The
    /// meaning of KeeperId and Id changes from one case to the next.
    /// </summary>
    public virtual void OnPlayerMessageEvent(GameMessage e)
    {
        switch (e.Type)
        {
            case (GameMessageType.PlayerInput):
                // For PlayerInput the input is passed to GameInput first. After that, if the
                // target cell holds a device, its view plays the click effect.
                var cell = new Coord(e.Position.X, e.Position.Y);
                int characterId = e.KeeperId;
                int inputId = e.Id;
                GameInput.OnCharacterInput(characterId, inputId, cell);
                var c = grid.GetCell(cell);
                if (c.HasDevice)
                {
                    var cview = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(c.device.Uid);
                    cview.ShowClick();
                }

                break;
            case GameMessageType.GiveRecipe:
            {
                // Here KeeperId is the customer's entity id and Id is the recipe type.
                Customer customer = Game.Room.NetEntityManager.GetEntity<Customer>(e.KeeperId);
                Net.NetSync.GiveRecipe(customer, (RecipeTypeID) e.Id, true);
                break;
            }
            case GameMessageType.SpawnCustomer:
            {
                Net.NetSync.SpawnCustomer(e.CustomerRecipes, e.Id, true);

                break;
            }
            case GameMessageType.AddedCustomersQueue:
            {
                // Each type id in LiveQueue adds one customer to the queue.
                foreach (var typeId in e.LiveQueue)
                {
                    Net.NetSync.AddCustomerToQueue(typeId, true);
                }

                break;
            }
            case GameMessageType.RemoveCustomer:
            {
                var customer = Game.Room.NetEntityManager.GetEntity<Customer>(e.Id);
                Net.NetSync.RemoveCustomer(customer, true);
                break;
            }
            case GameMessageType.SetCustomerSeat:
            {
                var customer = Game.Room.NetEntityManager.GetEntity<Customer>(e.KeeperId);
                var seat = Game.Room.NetEntityManager.GetEntity<CustomerSeatDevice>(e.Id);
                // ThinkTime is set on the customer before the seat is assigned.
                customer.ThinkTime = (float) e.ThinkTime;
                Net.NetSync.SetCustomerSeat(customer, seat, true);
                break;
            }
            case GameMessageType.ChangeCustomerState:
            {
                var customer = Game.Room.NetEntityManager.GetEntity<Customer>(e.KeeperId);
                Net.NetSync.ChangeCustomerState(customer, (CustomerBehaviour) e.Id, true);
                break;
            }
            case GameMessageType.TakeMoney:
            {
                // KeeperId refers to the seat device, and Cost and Tips are passed on unchanged.
                var customerSeat = Game.Room.NetEntityManager.GetEntity<CustomerSeatDevice>(e.KeeperId);
                Net.NetSync.TakeMoney(customerSeat, e.Cost, e.Tips, true);
                break;
            }
        }
    }

    /// <summary>
    /// Fills in the same fields that the PlayerInput case reads, with the local PlayerId as
    /// KeeperId. If nothing is subscribed to PlayerInputEvent, the message goes nowhere.
    /// </summary>
    public void SendPlayerInputEvent(int inputId, Coord to)
    {
        var msg = new GameMessage();
        msg.Type = GameMessageType.PlayerInput;
        msg.Position = new Position();
        msg.Position.X = to.x;
        msg.Position.Y = to.y;
        msg.Id = inputId;
        msg.KeeperId = GameInput.PlayerId;
        PlayerInputEvent?.Invoke(msg, true);
    }

    /// <summary>
    /// Writes device cells first and then character cells. Rotation is not included.
    /// </summary>
    public RepeatedField<AlleZo.Cell> ConvertToCloudRoom()
    {
        var formEnv = new RepeatedField<AlleZo.Cell>();

        for (var i = 0; i < grid.cells.Count; i++)
        {
            // Empty cells are left out, but the stands Init added are included because they count
            // as devices.
            if (!grid.cells[i].HasDevice)
                continue;

            var cell = new AlleZo.Cell();
            cell.Position = new Position();
            cell.Position.X = grid.cells[i].coord.x;
            cell.Position.Y = grid.cells[i].coord.y;
            cell.Content = new Content();
            cell.Content.Id = grid.cells[i].device.Uid;
            cell.Content.ItemId = (int) grid.cells[i].device.Config.DeviceTypeID;
            cell.Content.Type = Content.Types.ContentType.Device;
            // A ware takes priority over a product, so at most one nested Content is written per
            // cell.
            if (grid.cells[i].device.Ware != null)
            {
                cell.Content.Content_ = new Content();
                cell.Content.Content_.Id = grid.cells[i].device.Ware.Uid;
                cell.Content.Content_.ItemId = (int) grid.cells[i].device.Ware.Config.Id;
                cell.Content.Content_.Type = Content.Types.ContentType.Pan;
            }
            else if (grid.cells[i].device.Product != null)
            {
                cell.Content.Content_ = new Content();
                cell.Content.Content_.Id = grid.cells[i].device.Product.Uid;
                cell.Content.Content_.ItemId = (int) grid.cells[i].device.Product.Config.Id;
                cell.Content.Content_.Type = Content.Types.ContentType.Product;
            }

            formEnv.Add(cell);
        }

        // Characters are written at their path follower's current cell, with Uid as Content.Id and
        // character id as ItemId. These are the fields Init's Player branch reads.
        foreach (var ch in CharacterController.Characters)
        {
            var cell = new AlleZo.Cell();
            cell.Position = new Position();
            cell.Position.X = ch.PathFollower.Cell.coord.x;
            cell.Position.Y = ch.PathFollower.Cell.coord.y;
            cell.Content = new Content();
            cell.Content.Type = Content.Types.ContentType.Player;
            cell.Content.Id = ch.Uid;
            cell.Content.ItemId = ch.Id;
            formEnv.Add(cell);
        }

        return formEnv;
    }
}
