/*
 * Runs one kitchen level. Init builds the grid, places devices and loads customers plus the timer,
 * and each stage sets its own flag. Update and Release check those flags so that only controllers
 * that were set up get ticked or released. Once time runs out or the customer queue is over,
 * Update calls TrySwap on every seat with the local player's character. In offline mode it then
 * ends the level through FinishLevel, which runs once, disables input and raises FinishGameEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TelteVio;
using ZalvoNix;
using BelvaTro;
using CookingFriends;
using CookingFriends.UI.Core;
using CookingFriends.UI.Arena;

public abstract class GameLevel : IController
{

    protected Grid grid;
    protected bool IsInitialized = false;
    protected bool LevelStarted;
    protected bool LevelFinished = false;
    protected bool IsInitializedDevices = false;
    protected bool IsInitializedCustomers = false;
    protected bool IsInitializedCharacters = false;
    protected bool IsInitializedGrid = false;

    public GameInput GameInput;
    public IProductController ProductController;
    public IWareController WareController;
    public IDeviceController DeviceController;
    public ICharacterController CharacterController;
    public ICustomerController CustomerController;
    public ITimerController TimerController;

    public event Action<bool> FinishGameEvent;
    public bool IsLevelFinished { get { return LevelFinished; } }

    /// <summary>
    /// Setting this to true adds each character's name to the arena window through its network
    /// view, but only when there are exactly two characters; any other count adds no names.
    /// </summary>
    public virtual bool IsLevelStarted
    {
        get { return LevelStarted; }
        set
        {
            LevelStarted = value;
            if (LevelStarted)
            {
                if (CharacterController.Characters.Count == 2)
                {
                    foreach (var ch in CharacterController.Characters)
                    {
                        var characterView = Game.Room.NetEntityManager.GetView<CharacterView>(ch.Uid);
                        Game.Windows.GetWindow<ArenaWindow>().AddCharacterName(characterView);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The constructor raises the static count and the finalizer lowers it, so the count drops only
    /// after a level object is garbage collected.
    /// </summary>
    public GameLevel()
    {
        GameLevel.count++;
        Debug.LogWarning("LEVEL_" + count);
    }

    ~GameLevel()
    {
        GameLevel.count--;
    }

    #region Interface
    public Grid Grid
    {
        get
        {
            return grid;
        }
    }

    protected virtual void InitializeGrid(Kitchen kitchen)
    {
        grid = new Grid();
        // The integer value of kitchen.Form is used as an index into ProfileEx.gridSize, so every
        // Form must map to a valid entry.
        var gridSize = ProfileEx.gridSize[(int)kitchen.Form];
        GridView gridView = Game.Room.LevelView.GridView;

        grid.Init(gridSize.x, gridSize.y, gridView);
        IsInitializedGrid = true;
    }

    /// <summary>
    /// The order matters because stands are placed last and only on row-0 cells whose device is
    /// still null, so devices placed earlier keep their cells.
    /// </summary>
    protected virtual void InitializeAllDevices(Kitchen kitchen)
    {
        InitializeDevices(kitchen);
        InitializeComplexDevices(kitchen);
        InitializeStands(kitchen);

        IsInitializedDevices = true;
    }

    /// <summary>
    /// Only sets the flag; Init sets the same flag directly without calling this.
    /// </summary>
    public void InitializeCharacters()
    {
        IsInitializedCharacters = true;
    }

    protected virtual void InitializeStands(Kitchen kitchen)
    {
        var gridSize = ProfileEx.gridSize[(int)kitchen.Form];

        var standConfig = Game.Configs.Get<DeviceConfigEntity>().FindDevice(DeviceTypeID.Stand);
        // For example, a grid width of 5 visits cells (0,0) through (4,0), and each of them
        // without a device gets a stand with rotation 0.
        for (int i = 0; i < gridSize.x; i++)
        {
            var _cell = grid.GetCell(i, 0);
            if (_cell.device == null)
            {
                _cell.device = DeviceController.CreateDevice(standConfig, 0, _cell, -1);
            }
        }
    }

    protected virtual void InitializeDevices(Kitchen kitchen)
    {
        for (int i = 0; i < kitchen.PositionalUnits.Count; i++)
        {
            PositionalUnitEntry posUnit = kitchen.PositionalUnits[i];
            var cell = grid.GetCell(posUnit.Position.ToCoord());

            DeviceTypeID deviceTypeID = posUnit.UnitTypeID;
            var config = Game.Configs.Get<DeviceConfigEntity>().FindDevice(deviceTypeID);

            cell.device = DeviceController.CreateDevice(config, posUnit.Rotation, cell, -1);
        }
    }

    protected virtual void InitializeComplexDevices(Kitchen kitchen)
    {
        for (int i = 0; i < kitchen.PositionalComplexUnits.Count; i++)
        {
            PositionalComplexUnitEntry posUnit = kitchen.PositionalComplexUnits[i];
            var cell = grid.GetCell(posUnit.Position.ToCoord());

            var config = Game.Configs.Get<ComplexDeviceConfigEntity>().GetComplexDeviceConfig(posUnit.ComplexUnitTypeID);
            DeviceController.CreateComplexDevice(config, posUnit.Rotation, cell);
        }
    }

    /// <summary>
    /// The config source depends on the session's level type. Special looks up by levelId alone,
    /// DailyLevel by levelId then kitchen type, and any other type by kitchen type then levelId.
    /// Each branch sets TimeLeft from its config's Timer before the customer controller is
    /// initialised.
    /// </summary>
    public virtual void InitializeCustomers(uint levelId, Kitchen kitchen)
    {
        List<LevelCustomer> customers;
        if (Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.Special)
        {
            var levelData = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
            customers = levelData.Customers.ToList();
            TimerController.TimeLeft = levelData.Timer;
        }
        else if (Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.DailyLevel)
        {
            var levelData = Game.Configs.Get<DailyLevelConfigEntity>().GetLevelConfig(levelId, kitchen.TypeID);
            customers = levelData.Customers.ToList();
            TimerController.TimeLeft = levelData.Timer;
        }
        else
        {
            var levelData = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchen.TypeID, levelId);
            customers = levelData.Customers.ToList();
            TimerController.TimeLeft = levelData.Timer;
        }

        CustomerController.Init(customers);
        IsInitializedCustomers = true;
    }
    #endregion

    /// <summary>
    /// The grid must exist before devices are placed, because device placement looks up grid cells.
    /// TimerController and CustomerController must already be assigned, since customer setup writes
    /// TimeLeft and calls Init.
    /// </summary>
    public virtual void Init(uint levelId, Kitchen kitchen)
    {
        InitializeGrid(kitchen);
        InitializeAllDevices(kitchen);
        InitializeCustomers(levelId, kitchen);
        IsInitializedCharacters = true;
        IsInitialized = true;
    }

    public virtual void Release()
    {
        // Product and ware controllers are released only after a completed Init. The other
        // controllers follow their own stage flags, so a partly initialised level releases only
        // what was set up.
        if (IsInitialized)
        {
            ProductController.Release();
            WareController.Release();
        }
        if (IsInitializedCharacters)
        {
            CharacterController.Release();
        }
        if (IsInitializedDevices)
        {
            DeviceController.Release();
        }
        if (IsInitializedCustomers)
        {
            CustomerController.Release();
        }
    }

    public static int count = 0;

    public virtual void Update(float dt)
    {
        // Nothing advances until Init has finished, including the timer.
        if (!IsInitialized) return;

        TimerController.Update(dt);

        if (IsInitializedCharacters)
        {
            CharacterController.Update(dt);
        }

        if (IsInitializedDevices)
        {
            DeviceController.Update(dt);
            WareController.Update(dt);
            ProductController.Update(dt);
        }

        if (IsInitializedCustomers)
        {
            CustomerController.Update(dt);
        }

        // The level ends when either the timer reaches zero or, once customers are set up, the
        // queue is over.
        if (TimerController.TimeLeft <= 0 || (IsInitializedCustomers && CustomerController.QueueIsOver))
        {
            // While any seat still holds a ware, every frame retries TrySwap on all seats and
            // resets FinishTimer to 1, which delays finishing. Only when no seat holds a ware,
            // FinishTimer is at or below 0 and the mode is offline does the level finish here.
            if (DeviceController.Seats.Any(i => i.Ware != null))
            {
                int playerId = Game.Room.Level.GameInput.PlayerId;
                DeviceController.Seats.ForEach(i => i.TrySwap(CharacterController.GetCharacter(playerId)));
                TimerController.FinishTimer = 1;
            }
            else
            {
                if (Game.Mode == GameMode.Offline)
                {
                    if (TimerController.FinishTimer <= 0)
                    {
                        if (!LevelFinished)
                        {
                            FinishLevel(false);
                        }
                    }
                }
            }
        }
    }

    public void FinishLevel(bool isDisconnected)
    {
        // The guard makes repeated calls do nothing, so the event is raised at most once per
        // level.
        if (LevelFinished)
        {
            return;
        }
        LevelFinished = true;
        GameInput.IsEnabled = false;
        // The seat swap is skipped on disconnect and runs only for a normal finish.
        if (!isDisconnected)
        {
            int playerId = Game.Room.Level.GameInput.PlayerId;
            DeviceController.Seats.ForEach(i => i.TrySwap(CharacterController.GetCharacter(playerId)));
        }
        if (FinishGameEvent == null)
        {
            return;
        }
        FinishGameEvent(isDisconnected);
    }
}
