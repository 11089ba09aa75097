/*
 * Builds an offline burger-kitchen level once per test and drives it in small time steps. The
 * constructor serves an empty profile and the hand-built Balance from the test server, waits for
 * the Gizmo and ConfigManager, sets up the UI pool, window manager, arena window and pooled
 * kitchen prefabs, then creates the room with a level view and fresh controllers. Each test lays
 * out a grid with Build, may place a player with Player, and advances time with Tick or Tap. The
 * asserted timings, prices and counts come from the numbers in Balance.
 */
using System;
using System.Collections.Generic;
using BelvaTro;
using CookingFriends.Configs;
using CookingFriends.Pools;
using CookingFriends.UI.Arena;
using CookingFriends.UI.Core;
using Google.Protobuf;
using MimeVo;
using TelteVio;
using UnityEngine;
using Xunit;
using ZalvoNix;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Gameplay
{
    /// <summary>
    /// An offline level as RoomRunner.RunOffline builds it: the balance and the profile from the
    /// test server through the real Gizmo and ConfigManager, the arena window and the UI pool from
    /// their assets, the kitchen's prefabs pooled by GameplayPrefabs, the real controllers; each
    /// tick updates the level and runs an engine frame for its views.
    /// </summary>
    public sealed class GameplayTests : GizmoTests
    {
        /// <summary>
        /// Created in the constructor; xUnit makes a new class instance for each test, so no room
        /// or level state carries between tests.
        /// </summary>
        private readonly Room room;

        public GameplayTests()
            : base("gameplay")
        {
            var profile = EmptyProfile();
            // The profile is captured by the lambda below, so these settings are what the server
            // answers GetProfile with.
            profile.Kitchens.ActiveKitchenID = KitchenTypeID.BurgerKitchen;
            profile.Stats.CharacterID = (uint)CharacterViewTypeID.Boy;
            ServeProfiles(() => profile, new Settings());
            // Every config request is answered with the same balance built by Balance.
            server.Handlers["/config/GetFullConfig"] = call => (200, Balance());
            gizmo.StartUp();
            // Pump runs Gizmo updates until it is ready and fails the test after 10 s.
            Pump(() => gizmo.IsReady);
            var configs = Resources.Load<ConfigManager>("Configs/ConfigManager");
            var actualized = false;
            // ActualizeBalance reports completion through the callback, so the flag is pumped
            // until it is set.
            configs.ActualizeBalance(gizmo, () => actualized = true);
            Pump(() => actualized);
            Game.Gizmo = gizmo;
            Game.SetConfigManager(configs);
            Game.Profile.Initialize();
            Object.Instantiate(Resources.Load<GameObject>("Managers/UiPoolManager"));
            Object.Instantiate(Resources.Load<GameObject>("Managers/WindowManager")).GetComponent<WindowManager>()
                .InstantiateWindow(Resources.Load<GameObject>("UI/Windows/ArenaWindow"), UICategory.Window);

            // Session fields for an offline run of level 1 on the small burger kitchen, set before
            // the arena window is initialized.
            Game.Mode = GameMode.Offline;
            Game.Profile.Session.ArenaKitchenId = KitchenTypeID.BurgerKitchen;
            Game.Profile.Session.ArenaKitchenFormId = KitchenFormID.Small;
            Game.Profile.Session.ArenaLevelId = 1;
            Game.Profile.Session.SetLastArenaData(new LastArenaData { LevelType = ArenaLevelType.Normal });
            Game.Windows.GetWindow<ArenaWindow>().Initialize();
            Object.Instantiate(Resources.Load<GameObject>("Managers/CoroutinesController"));
            Object.Instantiate(Resources.Load<GameObject>("Managers/PoolManager"));
            List<PoolItem> prefabs = null;
            // The kitchen passed here lists the three device types the tests place, so their
            // prefabs are among the pooled items. The result arrives through a callback, which the
            // loop below waits for.
            GameplayPrefabs.GetPoolItems(new ConfigKitchenData(Kitchen((DeviceTypeID.BreadBox, 0, 0), (DeviceTypeID.Cooker, 0, 0), (DeviceTypeID.CustomerSeat, 0, 0)), 1), items => prefabs = items);
            while (prefabs == null)
            {
                // Engine frames are run so that the loading behind the callback can complete.
                EngineLoop.RunFrame(0.1f);
            }
            PoolManager.Instance.AddPoolItems(prefabs);

            room = Game.CreateRoom();
            // The pooled "Level" item is detached to the scene root before its view is taken and
            // initialized.
            var levelView = PoolManager.Instance.GetItem("Level");
            levelView.SetParentAndReset(null);
            room.LevelView = levelView.GameObject.GetComponent<GameLevelView>();
            room.LevelView.Init();
            // A fresh set of controllers for every test; the grid and devices appear only when
            // Build calls Init.
            room.Level = new GameLevelNetSync
            {
                ProductController = new ProductController(), WareController = new WareController(), DeviceController = new DeviceController(),
                CharacterController = new CharacterController(), CustomerController = new CustomerController(),
                TimerController = new TimerController(0), GameInput = new GameInput()
            };
        }

        public override void Dispose()
        {
            // The pool is destroyed before the base Dispose resets Game and the engine loop.
            PoolManager.DestroyIfHasInstance();
            base.Dispose();
        }

        /// <summary>
        /// A cooker frying meat in its pan in 5 s and burning it 6 s later, a bread box, seats, and
        /// two customers who each want one burger worth 45 gold with a 10 % tip.
        /// </summary>
        private static GetFullConfigResponse Balance()
        {
            // The same description is used as the cooker's input and output, so the meat stays
            // meat and only gains a stage.
            var meat = new ProductDescription { ProductID = ProductTypeID.Meat };
            var devices = new ConfigDevices
            {
                Devices =
                {
                    new DeviceConfig { DeviceTypeID = DeviceTypeID.Stand, DeviceRoleID = DeviceRoleID.Reserved },
                    new DeviceConfig { DeviceTypeID = DeviceTypeID.CustomerSeat, DeviceRoleID = DeviceRoleID.Seat, Process = { new DeviceProcess { WareTypeID = WareTypeID.Money } } },
                    new DeviceConfig { DeviceTypeID = DeviceTypeID.BreadBox, DeviceRoleID = DeviceRoleID.Box, Process = { new DeviceProcess { DeviceProcessID = DeviceProcessID.CreationProcess, OutputProduct = new ProductDescription { ProductID = ProductTypeID.Bread } } } },
                    new DeviceConfig
                    {
                        DeviceTypeID = DeviceTypeID.Cooker, DeviceRoleID = DeviceRoleID.Heater,
                        Process = { new DeviceProcess { DeviceProcessID = DeviceProcessID.TimerProcess, WareTypeID = WareTypeID.DrippingPan, InputProduct = meat, OutputProduct = meat,
                            OutputProductStage = StageTypeID.Fryed, OutputProductStageOver = StageTypeID.Burned, Timer = 5, TimerOver = 6 } }
                    }
                }
            };
            var products = new ConfigProducts
            {
                Products = { new ProductConfig { Id = ProductTypeID.Bread, Prefab = "Bread", IsContainer = true }, new ProductConfig { Id = ProductTypeID.Meat, Prefab = "Meat" } }
            };
            // A burger needs bread plus meat in the Fryed stage; raw meat matches no component.
            var burger = new RecipeConfig { RecipeTypeID = RecipeTypeID.Burger, Components = { new ProductStages { ProductTypeID = ProductTypeID.Bread }, new ProductStages { ProductTypeID = ProductTypeID.Meat, Stages = { StageTypeID.Fryed } } } };
            var gold = new ZalvoNix.Reward { Tokens = { new Token { TokenTypeID = TokenTypeID.Gold, Count = 45 } } };
            // Wait1Time of 30 s is what the waiting customer runs out of in the customer test.
            var customer = new ConfigCustomers.Types.CustomerConfig
            {
                Id = CustomerTypeID.DefaultCustomer, ThinkTime = 1, Wait1Time = 30, QueueTime = 30, Tip = 10, CustomerTipsBarSecondsGreen = 10, CustomerTipsBarSecondsRed = 5,
                SeatArriveTime = 1, ExitArriveTime = 1, QueueArriveTime = 1, CharacterLinearSpeed = 1, CharacterAngularSpeed = 1
            };
            var level = new LevelConfig { Id = 1, Timer = 300 };
            // Two identical customers, each ordering one burger, so the customer test expects
            // exactly two.
            for (var i = 0; i < 2; i++)
            {
                level.Customers.Add(new LevelCustomer { CustomerId = CustomerTypeID.DefaultCustomer, Recipes = { RecipeTypeID.Burger } });
            }

            // Each config is stored as protobuf bytes under its ConfigDataID key; mix products,
            // improvements and complex devices are sent empty.
            var balance = new GetFullConfigResponse();
            balance.Configs.Add((uint)ConfigDataID.Devices, devices.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.Products, products.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.GameRecipes, new ConfigGameRecipe { Recipes = { burger } }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.MixProduct, new ConfigGameMixProduct().ToByteString());
            balance.Configs.Add((uint)ConfigDataID.RecipeParams, new ConfigRecipeParams { RecipeParams = { new RecipeParamimeVo { RecipeTypeID = RecipeTypeID.Burger, Levels = { new RecipeParamimeVo.Types.RecipeLevel { LevelID = 1, Reward = gold } } } } }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.Customers, new ConfigCustomers { Customers = { customer } }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.Wares, new ConfigWares { Wares = { new WareConfig { Id = WareTypeID.DrippingPan }, new WareConfig { Id = WareTypeID.Money } } }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.GameSettings, new ConfigGameSettings { CharacterLinearSpeed = 4, CharacterAngularSpeed = 10 }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.Levels, new ConfigLevels { LevelData = { new KitchenLevelConfig { KitchenID = KitchenTypeID.BurgerKitchen, Levels = { level } } } }.ToByteString());
            balance.Configs.Add((uint)ConfigDataID.Improvements, new ConfigImprovement().ToByteString());
            balance.Configs.Add((uint)ConfigDataID.ComplexDevices, new ConfigComplexDevices().ToByteString());
            return balance;
        }

        /// <summary>
        /// A small burger kitchen with the devices at the given cells.
        /// </summary>
        private static TelteVio.Kitchen Kitchen(params (DeviceTypeID type, int x, int y)[] units)
        {
            var kitchen = new TelteVio.Kitchen { TypeID = KitchenTypeID.BurgerKitchen, Form = KitchenFormID.Small };
            foreach (var (type, x, y) in units)
            {
                // Units are placed by cell coordinates; Device(x, y) later reads them back from
                // the grid.
                kitchen.PositionalUnits.Add(new PositionalUnitEntry { UnitTypeID = type, Position = new ZalvoNix.Position { X = x, Y = y } });
            }

            return kitchen;
        }

        /// <summary>
        /// The level on such a kitchen, shown in the arena window.
        /// </summary>
        private void Build(params (DeviceTypeID type, int x, int y)[] units)
        {
            room.Level.Init(1, Kitchen(units));
            Game.Windows.SetWindow<ArenaWindow>();
        }

        private BaseDevice Device(int x, int y) => room.Level.Grid.GetCell(x, y).device;

        private BaseCharacter Player(int x, int y)
        {
            // The character is created on the given cell and registered with the input, which is
            // enabled so that taps move it.
            var character = room.Level.CharacterController.CreateCharacter(0, true, room.Level.Grid.GetCell(x, y));
            room.Level.GameInput.AddCharacter(character);
            room.Level.GameInput.IsEnabled = true;
            return character;
        }

        /// <summary>
        /// The player taps the cell: the character walks beside it and uses the device there.
        /// </summary>
        private void Tap(BaseCharacter character, int x, int y)
        {
            room.Level.GameInput.OnPlayerInput(new Coord(x, y));
            // The do-while loop ticks at least once even if the character never starts moving. It
            // stops once the path follower is idle, so the device use has been processed before
            // the test asserts.
            do
            {
                Tick(0.1f);
            }
            while (character.PathFollower.IsMoving);
        }

        private void Tick(float seconds)
        {
            // Steps of 0.1 s with a shorter last step. For example, Tick(0.25f) runs 0.1, 0.1 and
            // 0.05. The 0.001 bound keeps float leftovers from adding an extra tiny step.
            for (; seconds > 0.001f; seconds -= 0.1f)
            {
                room.Level.Update(Math.Min(0.1f, seconds));
                EngineLoop.RunFrame(Math.Min(0.1f, seconds));
            }
        }

        [Fact]
        public void PathGoesAroundADeviceAndIsNotFoundWhenWalledIn()
        {
            // The three boxes at x = 2, y = 3..5 wall off the direct route from (1, 4) to (3, 4).
            // The boxes at (4, 8), (5, 7) and (4, 7) surround the corner (5, 8).
            Build((DeviceTypeID.BreadBox, 2, 3), (DeviceTypeID.BreadBox, 2, 4), (DeviceTypeID.BreadBox, 2, 5),
                (DeviceTypeID.BreadBox, 4, 8), (DeviceTypeID.BreadBox, 5, 7), (DeviceTypeID.BreadBox, 4, 7));
            var finder = new PathFinder();

            var path = finder.FindPath(new Coord(1, 4), new Coord(3, 4));

            Assert.Equal(new Coord(1, 4), path[0].coord);
            Assert.Equal(new Coord(3, 4), path[path.Count - 1].coord);
            // Every step after the start lands on a free cell at most one cell away on each axis,
            // so diagonal moves count as adjacent.
            for (var i = 1; i < path.Count; i++)
            {
                Assert.False(room.Level.Grid.GetCell(path[i].coord).HasDevice);
                Assert.True(Math.Abs(path[i].coord.x - path[i - 1].coord.x) <= 1 && Math.Abs(path[i].coord.y - path[i - 1].coord.y) <= 1);
            }

            // The corner (5, 8) is closed in by the devices beside it.
            Assert.Null(finder.FindPath(new Coord(1, 4), new Coord(5, 8)));
        }

        [Fact]
        public void HeaterCooksRawMeatAfterItsTimerAndOvercooksItAfterTheOverTimer()
        {
            Build((DeviceTypeID.Cooker, 2, 4));
            var cooker = Device(2, 4);
            // Put on the cooker, the meat goes into its pan.
            Net.NetSync.CreateProduct(ProductTypeID.Meat, cooker);
            var meat = cooker.Ware.Product;

            // The 5 s timer is straddled: 4.9 s is not yet fried and 5.1 s is.
            Tick(4.9f);
            Assert.False(meat.HasStage(StageTypeID.Fryed));
            Tick(0.2f);
            Assert.True(meat.HasStage(StageTypeID.Fryed));
            // Burning needs the further 6 s. 5.1 + 5.8 = 10.9 s is still short of 11 s, and 0.3 s
            // more crosses it.
            Tick(5.8f);
            Assert.False(meat.HasStage(StageTypeID.Burned));
            Tick(0.3f);
            Assert.True(meat.HasStage(StageTypeID.Burned));
            // Burning is counted once in the room's bank.
            Assert.Equal(1u, room.Bank.FoodBurned);
        }

        [Fact]
        public void ProductsMixOnlyIntoARecipeTheConfigAllows()
        {
            Build((DeviceTypeID.BreadBox, 1, 4), (DeviceTypeID.Cooker, 3, 4));
            // The player starts below, between the bread box at (1, 4) and the cooker at (3, 4).
            var player = Player(2, 6);
            Net.NetSync.CreateProduct(ProductTypeID.Meat, Device(3, 4));
            var meat = Device(3, 4).Ware.Product;
            // Tapping the bread box hands the player a new bread, which is a container product.
            Tap(player, 1, 4);
            var bread = player.Product;
            Assert.Equal(ProductTypeID.Bread, bread.Config.Id);

            // Raw meat makes no recipe with bread: refused, counted, both stay where they are.
            Tap(player, 3, 4);
            Assert.Equal(1u, room.Bank.WrongMix);
            Assert.Same(bread, player.Product);
            Assert.Empty(bread.Products);
            Assert.Same(meat, Device(3, 4).Ware.Product);

            // Five seconds is the cooker's timer, so the meat is now Fryed and matches the recipe.
            Tick(5f);
            Tap(player, 3, 4);
            Assert.Same(bread, player.Product);
            // The fried meat moved into the held bread and the pan is empty. WrongMix stays at 1
            // because a valid mix is not counted.
            Assert.Equal(RecipeTypeID.Burger, bread.GetRecipe());
            Assert.Null(Device(3, 4).Ware.Product);
            Assert.Equal(1u, room.Bank.WrongMix);
        }

        [Fact]
        public void CustomerPaysTheRecipesGoldAndTipWhenServedInTimeAndLeavesAngryAfterWaitingTooLong()
        {
            // Two seats on row 0; the level must be marked started before customers arrive.
            Build((DeviceTypeID.CustomerSeat, 1, 0), (DeviceTypeID.CustomerSeat, 4, 0));
            var player = Player(2, 3);
            room.Level.IsLevelStarted = true;
            // Three seconds of ticks; the assert below checks that both configured customers exist
            // by then.
            Tick(3f);
            var customers = room.Level.CustomerController.AllCustomers;
            Assert.Equal(2, customers.Count);
            var served = customers[0];
            var seat = served.Seat;

            // The burger is built directly through NetSync: bread held by the player, with meat
            // that has been given the Fryed stage mixed in.
            var burger = Net.NetSync.CreateProduct(ProductTypeID.Bread, player);
            var meat = Net.NetSync.CreateProduct(ProductTypeID.Meat);
            Net.NetSync.AddProductStage(meat, StageTypeID.Fryed);
            Net.NetSync.Mix(burger, meat);
            // Tapping the served customer's seat hands over the burger, and the seat's ware
            // becomes the money left for it.
            Tap(player, seat.Cell.coord.x, 0);
            var money = Assert.IsType<MoneyWare>(seat.Ware);
            Assert.Equal(45, money.Cheque);
            // The cheque is the recipe's 45 gold from Balance; tips of 5 come from the customer's
            // Tip setting, with service well inside the green bar.
            Assert.Equal(5, money.Tips);
            Assert.Equal(SmileType.Happy, served.Smile);
            // A second tap on the seat collects the money into the room's bank.
            Tap(player, seat.Cell.coord.x, 0);
            Assert.Equal(45, room.Bank.Cheque);
            Assert.Equal(5, room.Bank.Tips);

            var waiting = customers.Find(c => c != served);
            // Thirty seconds matches the customer's Wait1Time, after which the unserved customer
            // turns angry and leaves its seat.
            Tick(30f);
            Assert.Equal(SmileType.Angry, waiting.Smile);
            Assert.Equal(CustomerBehaviour.MoveOutFromSeat, waiting.Behaviour);
        }
    }
}
