using System;
using System.IO;
using System.Linq;
using BelvaTro;
using CookingFriends.UI;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Lobby
{
    /// <summary>
    /// The lobby's jobs: the game started from its bootstrap on the engine stand-in against the
    /// server stand-in, started here on a free port; each job started where the game starts it.
    /// </summary>
    public sealed class LobbyTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-lobby-" + Guid.NewGuid().ToString("N"));
        private readonly GameServer.Server server;
        private readonly int port;

        public LobbyTests()
        {
            port = Harness.FreePort();
            var balance = Path.Combine(folder, "balance");
            Directory.CreateDirectory(balance);
            foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(balance, Path.GetFileName(file)));
            }
            // A second kitchen the shop opens from the start.
            var shopFile = Path.Combine(balance, "ShopContent.json");
            var shop = JObject.Parse(File.ReadAllText(shopFile));
            shop["Kitchens"] = JArray.Parse("[{\"KitchenTypeID\": \"HotdogKitchen\", \"RequiredParams\": {\"KitchenTypeID\": \"BurgerKitchen\"}}]");
            File.WriteAllText(shopFile, shop.ToString());
            server = Harness.StartServer(folder, new ServerSettings { Port = port, BalanceFolder = balance });
        }

        public void Dispose()
        {
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            server.Dispose();
        }

        private static void Run(Func<bool> done, double seconds = 30)
        {
            Harness.Run(done, seconds);
        }

        private User Player
        {
            get { return server.State.Users.Single(); }
        }

        /// <summary>
        /// The game started against the server on the test's port, in the lobby.
        /// </summary>
        private void Boot()
        {
            Harness.UseServerPort(port);
            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            // A new player's start goes on into the tutorial's greeting arena, left here for the lobby.
            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            GameApplication.RoomRunner.ExitLevel();
            Run(() => Game.Room == null);
        }

        [Fact]
        public void SwitchKitchenWindowMakesTheOtherKitchenActiveThenRunsTheWaitingActionOnce()
        {
            Boot();
            Game.Gizmo.CfglService.UnlockKitchen((uint)KitchenTypeID.HotdogKitchen, (code, response) => { });
            Run(() => Game.Profile.KitchenSpace.IsKitchenUnlocked(KitchenTypeID.HotdogKitchen));
            Assert.Equal(KitchenTypeID.BurgerKitchen, Game.Profile.KitchenSpace.ActiveKitchenId);

            var window = Game.Windows.GetPopUp<SwitchKitchenWindow>();
            var actions = 0;
            window.Initialize(KitchenTypeID.HotdogKitchen, () => actions++);
            Game.Windows.ShowPopUp<SwitchKitchenWindow>();
            window.Switch();
            // A second tap while the switch is on its way sends nothing more.
            window.Switch();
            Run(() => actions > 0);
            Run(() => !Game.Windows.IsOpenedPopUp<SwitchKitchenWindow>());

            Assert.Equal(1, actions);
            Assert.Equal(KitchenTypeID.HotdogKitchen, Game.Profile.KitchenSpace.ActiveKitchenId);
            Assert.Equal(KitchenTypeID.HotdogKitchen, Player.Base.Kitchens.ActiveKitchenID);
        }

        [Fact]
        public void EditKitchenWindowDoneSendsTheDeviceMovedToAFreeCell()
        {
            Boot();
            var view = Game.Metagame.Restaurant.RestaurantView;
            Game.Windows.SetWindow<EditKitchenWindow>();
            var device = view.CurrentKitchen.Devices.First(d => d.DeviceType == DeviceTypeID.TrashBox);
            var free = view.CurrentKitchen.CurrentForm.GridMeta.cells.First(c => !c.HasDevice);
            // A press picks the device up; a tap on a free cell puts it there.
            device.Click();
            device.MouseUp();
            free.Click(null);
            Assert.Same(free, device.Cell);

            Game.Windows.GetWindow<EditKitchenWindow>().OnDoneClick();
            var unit = Player.Base.Kitchens.Kitchens.Single(k => k.TypeID == KitchenTypeID.BurgerKitchen).PositionalUnits.Single(u => u.InventoryID == device.InventoryId);
            Run(() => unit.Position.X == free.coord.x && unit.Position.Y == free.coord.y);
            Run(() => Game.Profile.KitchenSpace.GetKitchen(KitchenTypeID.BurgerKitchen).PositionalUnits.Single(u => u.InventoryID == device.InventoryId).Position.ToCoord() == free.coord);
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
        }
    }
}
