using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BelvaTro;
using CookingFriends.Core;
using CookingFriends.UI;
using CookingFriends.UI.Arena;
using CookingFriends.UI.Core;
using CookingFriends.Tutorial.Steps;
using CookingFriends.UI.FinishGame;
using DradeRix;
using GameServer;
using UnityEngine;
using Xunit;
using ZalvoNix;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Arena
{
    /// <summary>
    /// The online level: the game started from its bootstrap on the engine stand-in, matched and
    /// played through the real Matchmaker, RoomRunner and NetLayer against the server stand-in's
    /// arena, started here on a free port with the balance's level timers cut to a few seconds
    /// (enough for the first customer to be seated, served and pay).
    /// </summary>
    public sealed class ArenaTests : IDisposable
    {
        private const uint LevelTimer = 20;

        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-arena-" + Guid.NewGuid().ToString("N"));
        private readonly GameServer.Server server;
        private readonly int port;

        public ArenaTests()
        {
            port = Harness.FreePort();
            var balance = Harness.CopyBalance(folder);
            var levels = Path.Combine(balance, "Levels.json");
            File.WriteAllText(levels, File.ReadAllText(levels).Replace("\"timer\": 180", "\"timer\": " + LevelTimer).Replace("\"timer\": 120", "\"timer\": " + LevelTimer));
            // The special coop level: as short, and its first star earned with no money.
            var special = Path.Combine(balance, "SpecialCoopLevels.json");
            File.WriteAllText(special, File.ReadAllText(special).Replace("\"Timer\": 120", "\"Timer\": " + LevelTimer).Replace("\"StarGoals\": [30,", "\"StarGoals\": [0,"));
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

        /// <summary>
        /// The game started against the server on the test's port, in the lobby, with the character
        /// the tutorial has the player choose.
        /// </summary>
        private void Boot()
        {
            Harness.UseServerPort(port);
            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            // A new player's start goes on into the tutorial's greeting arena, left here for the lobby.
            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            GameApplication.RoomRunner.ExitLevel();
            // The character the tutorial has the player choose.
            var chosen = false;
            Game.Gizmo.CfglService.SetCharacter((uint)CharacterViewTypeID.Girl, (code, response) => chosen = true);
            Run(() => chosen);
        }

        [Fact]
        public void LobbyPlayOpensTheNormalStartWindowWhosePlayEntersTheOnlineLevel()
        {
            Boot();
            var kitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            var level = server.Balance.Levels.LevelData.Single(k => k.KitchenID == kitchen).Levels[0];

            Game.Windows.GetWindow<StoryWindow>().Play();
            var start = Game.Windows.GetPopUp<StartGameWindow>();
            Assert.True(Game.Windows.IsOpenedPopUp<StartGameWindow>());
            var normal = start.GetState<StartGameWindowNormalState>();
            Assert.Equal(new[] { normal.gameObject }, start.GetComponentsInChildren<SpecialUiStateLogic>().Select(s => s.gameObject));

            // Matchmaker, the server's room, GameLoadRoom: the kitchen's next level, online.
            normal.Play();
            Run(() => Game.Room?.Level != null);
            Assert.Equal(GameMode.Master, Game.Mode);
            Assert.Equal(level.Id, Game.Profile.Session.ArenaLevelId);
            Assert.Equal(ArenaLevelType.Normal, Game.Profile.Session.LastArenaData.LevelType);
        }

        [Fact]
        public void NormalStatePlayAtATutorialLevelRunsItsTutorialStepOffline()
        {
            Boot();
            var tutorial = Game.Profile.Tutorial;
            var levels = server.Balance.Levels.LevelData.Single(k => k.KitchenID == KitchenTypeID.BurgerKitchen).Levels;
            // The first tutorial level won, and the kitchen editor's step done (its own test moves the machine).
            Game.Gizmo.CfglService.CompleteTutorialLevel(KitchenTypeID.BurgerKitchen, levels[0].Id, (code, response) => { });
            Run(() => Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen) == 1);
            tutorial.AddStepToCompleted(TutorialStepType.MoveDeviceStep);
            Run(() => Game.Profile.Stats.Value.TutorialProgress.Contains(TutorialStepType.MoveDeviceStep));
            Assert.True(tutorial.TryExecuteStep(TutorialStepType.StartLevelStep));

            var cola = tutorial.GetStep<MakeColaStep>(TutorialStepType.MakeColaStep);
            MakeArenaTutorialSteps? reached = null;
            cola.OnStateChanged += step => reached = step;
            Game.Windows.GetWindow<StoryWindow>().Play();
            Game.Windows.GetPopUp<StartGameWindow>().GetState<StartGameWindowNormalState>().Play();

            // StartLevelStep completes on the play; the cola level runs offline, no match asked for.
            Assert.True(tutorial.IsStepCompleted(TutorialStepType.StartLevelStep));
            Assert.Same(cola, tutorial.CurrentTutorialStep);
            // Once the level is loaded, the step sets up its customers and waits for the first.
            Run(() => reached != null);
            Assert.Equal(MakeArenaTutorialSteps.WaitCustomer, reached);
            Assert.Equal(GameMode.Offline, Game.Mode);
            Assert.Null(Game.Net);
            Assert.Equal(levels[1].Id, Game.Profile.Session.ArenaLevelId);
            Assert.Equal(ArenaLevelType.Tutorial, Game.Profile.Session.LastArenaData.LevelType);
        }

        /// <summary>
        /// A solo entry, the entry StartGameWindowNormalState.Play makes, loaded and started.
        /// </summary>
        private LevelConfig StartSolo()
        {
            var kitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            var entry = new MatchmakeEntry { IsOwner = true, KitchenTypeID = (uint)kitchen, MatchType = (uint)MatchTypeID.MatchTypeSingle };
            GameApplication.RoomRunner.Matchmaker.Start(entry, GameMode.Master, null, Matchmaker.LoadingType.LoadingScreen, null, null);
            // GameLoadRoom builds the level; GameStart, after this client's GameReady, starts it.
            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            return server.Balance.Levels.LevelData.Single(k => k.KitchenID == kitchen).Levels.Single(l => l.Id == Game.Profile.Session.ArenaLevelId);
        }

        /// <summary>
        /// The level's first customer served by an input on its seat once it has ordered; the next
        /// input takes its money.
        /// </summary>
        private void ServeFirstCustomer(LevelConfig level)
        {
            // The frames here run faster than the server's clock: the order is made on the
            // server once the client's goal card is shown and the customer has walked to its seat
            // and thought.
            var started = Stopwatch.StartNew();
            var config = server.Balance.Get<ConfigCustomers>(ConfigDataID.Customers).Customers.Single(c => c.Id == level.Customers[0].CustomerId);
            var ordered = Math.Max(level.Customers[0].TimeSpawn, ArenaRoom.GoalCardTime) + config.SeatArriveTime + config.ThinkTime;
            Customer customer = null;
            Run(() => (customer = Game.Room.Level.CustomerController.AllCustomers.FirstOrDefault()) != null && customer.Seat != null && started.Elapsed.TotalSeconds > ordered);
            var seat = Game.Room.LevelView.GridView.GetCell(customer.Seat.Cell.coord);

            // The character's input on the seat serves the order once it can be there: the
            // customer pays and leaves; the next input takes its money.
            seat.Click(null);
            Run(() => customer.RecipeStates.All(r => r.isDone));
            seat.Click(null);
        }

        private static uint Gold => Profiles.TokenCount(Game.Gizmo.CfglService.PDataGameBase, TokenTypeID.Gold);

        private static TelteVio.LevelsProgress Progress => Profiles.FindProgress(Game.Gizmo.CfglService.PDataGameBase, Game.Profile.KitchenSpace.ActiveKitchenId);

        [Fact]
        public void SoloEntryEchoesInputSeatsItsCustomerAndIsLostShortOfItsGoalWithTheMoneyMadeAndARegainedLifeSpent()
        {
            Boot();
            var gold = Gold;
            var user = server.State.Find(Game.Profile.SharedSettings.UserId).Base;
            lock (server.State)
            {
                // Past the tutorial, at the first level played online; no life stored, one regained
                // on the server's time.
                Profiles.FindProgress(user, Game.Profile.KitchenSpace.ActiveKitchenId).LastLevelIndex = 3;
                user.Energy.EnergyCount = 0;
                user.Energy.LastUpdate = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - server.Balance.Settings.EnergyRecoveryTime;
            }
            var level = StartSolo();
            Assert.Equal(level.Id, Game.Profile.Session.ArenaLevelId);
            Assert.True(Game.GameStateManager.IsState(GameState.Arena));
            var player = Game.Room.Level.CharacterController.GetCharacter(Game.Room.Level.GameInput.PlayerId);
            Assert.Equal(CharacterViewTypeID.Girl, Game.Room.NetEntityManager.GetView<CharacterView>(player.Uid).ViewTypeId);

            // Online a tap goes to the server; the character walks only on its echo. The customer
            // is seated by the server.
            var target = new Coord(3, 3);
            Game.Room.LevelView.GridView.GetCell(target).Click(null);
            Customer customer = null;
            Run(() => (customer = customer ?? Game.Room.Level.CustomerController.AllCustomers.FirstOrDefault()) != null && player.PathFollower.Cell.coord == target && customer.Seat != null);
            Assert.Equal(16000, customer.Uid);

            // The first customer served, the next one not: the level's timer ends on the server
            // short of the goal, lost.
            ServeFirstCustomer(level);
            Run(() => Game.Windows.IsOpenedPopUp<FinishGameWindow>(), LevelTimer + 30);
            Assert.Equal(GameResultState.Lose, Game.Windows.GetPopUp<FinishGameWindow>().GetComponentsInChildren<FinishGameNormalState>().Single().Result);
            var money = (uint)(Game.Room.Bank.Cheque + Game.Room.Bank.Tips);
            Assert.InRange(money, 1u, level.Goal - 1);
            Assert.Equal(money, Game.Profile.Session.LastArenaData.RewardGoldCount);
            Assert.True(Game.GameStateManager.IsState(GameState.Lobby));
            // The money made is the gold; the regained life is spent, so a login brings none back;
            // no level passed.
            Run(() => Gold == gold + money);
            lock (server.State)
            {
                Assert.Equal(0, user.Energy.EnergyCount);
                Assert.False(Profiles.RecoverEnergy(server.Balance, user, DateTimeOffset.UtcNow.ToUnixTimeSeconds()));
                Assert.Equal(3u, Profiles.FindProgress(user, Game.Profile.KitchenSpace.ActiveKitchenId).LastLevelIndex);
            }

            Game.Windows.GetPopUp<FinishGameWindow>().Exit();
            Run(() => Game.Room == null);
            Assert.Null(Game.Net);
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
        }

        [Fact]
        public void ARoomWhoseCustomerIsServedToTheGoalIsWonAndPassesTheLevel()
        {
            Boot();
            var gold = Gold;
            var level = StartSolo();
            ServeFirstCustomer(level);
            Run(() => Game.Windows.IsOpenedPopUp<FinishGameWindow>(), LevelTimer + 30);
            var money = (uint)(Game.Room.Bank.Cheque + Game.Room.Bank.Tips);
            Assert.True(money >= level.Goal);
            Assert.Equal(GameResultState.Win, Game.Windows.GetPopUp<FinishGameWindow>().GetComponentsInChildren<FinishGameNormalState>().Single().Result);
            Assert.Equal(level.Reward, Game.Profile.Session.LastArenaData.Rewards.First());
            Assert.Equal(money, Game.Profile.Session.LastArenaData.RewardGoldCount);

            // The level passed, its reward and the money made in, a trophy for its one happy
            // customer.
            Run(() => Progress.LastLevelIndex == 1);
            Assert.Equal(gold + level.Reward.Tokens.Single(t => t.TokenTypeID == TokenTypeID.Gold).Count + money, Gold);
            Assert.Equal(1u, Progress.Trophies);
        }

        [Fact]
        public void ACoopWaitLeftByTheMatchmakingWindowsCancelGetsNoRoom()
        {
            Boot();
            // The entry PickFriendWindow.Play makes with no friend picked: it waits for a stranger.
            var entry = new MatchmakeEntry { IsOwner = true, KitchenTypeID = (uint)Game.Profile.KitchenSpace.ActiveKitchenId, MatchType = (uint)MatchTypeID.MatchTypeCoop };
            var entered = false;
            AlleZo.MatchmakeResult result = null;
            Game.Gizmo.MatchmakeService.OnMatchmakeResult += r => result = r;
            GameApplication.RoomRunner.Matchmaker.Start(entry, GameMode.Master, null, Matchmaker.LoadingType.MatchmakingWindow, null, () => entered = true);
            Run(() => entered);
            Assert.True(Game.Windows.IsOpenedWindow<MatchmakingWindow>());

            Game.Windows.GetWindow<MatchmakingWindow>().Cancel();
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
            // Past the stranger's wait the server opens no room for it.
            var watch = Stopwatch.StartNew();
            Run(() => watch.Elapsed > TimeSpan.FromSeconds(8));
            Assert.Null(result);
            Assert.Null(Game.Room);
        }

        [Fact]
        public void SpecialCoopEntryLoadsTheSpecialLevelAndFinishesInTheSpecialStateWithTheLevelReward()
        {
            Boot();
            var slot = Game.Configs.Get<SpecialCoopEventsSlotsConfigEntity>().GetSlotConfigs().First();
            var progress = Game.Profile.Events.GetEventSlot(slot.EventTypeID);
            var eventConfig = Game.Configs.Get<SpecialCoopEventsConfigEntity>().GetEvent(slot.EventSeq[(int)progress.EventSeqIdx % slot.EventSeq.Count]);
            var level = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(eventConfig.Levels.First());
            var tickets = Profiles.TokenCount(Game.Gizmo.CfglService.PDataGameBase, TokenTypeID.Ticket);
            // What SpecialCoopItem.OnClick keeps, and the entry PickFriendWindow.Play makes for it.
            Game.Profile.Session.SetEventData(new EventData { EventConfig = eventConfig, EventSlotConfig = slot, EventProgress = progress, LevelConfig = level });
            var entry = new MatchmakeEntry { SpecialCoopLevelID = level.ID, SpecialCoopEventTypeID = (int)slot.EventTypeID, MatchType = (uint)MatchTypeID.MatchTypeSpecialCoop };
            GameApplication.RoomRunner.Matchmaker.Start(entry, GameMode.Master, null, Matchmaker.LoadingType.LoadingScreen, null, null);

            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            Assert.Equal(level.ID, Game.Profile.Session.ArenaLevelId);
            Assert.Equal(ArenaLevelType.Special, Game.Profile.Session.LastArenaData.LevelType);
            Assert.Equal(level.StarGoals.Last(), Game.Windows.GetWindow<ArenaWindow>().Wallet.GoalMoney);

            Run(() => Game.Windows.IsOpenedPopUp<FinishGameWindow>(), LevelTimer + 30);
            var reward = Assert.Single(Game.Profile.Session.LastArenaData.Rewards);
            Assert.Equal(level.Reward, reward);
            var special = Game.Windows.GetPopUp<FinishGameWindow>().GetComponentsInChildren<FinishGameSpecialState>().Single();
            Assert.Equal(GameResultState.Win, special.Result);
            var tile = Assert.Single(special.GetComponentsInChildren<FinishGameReward>(), r => r.RewardTypeId == RewardTypeId.Ticket);
            Assert.Equal(level.Reward.Tokens.Single().Count, tile.Count);
            Run(() => Profiles.TokenCount(Game.Gizmo.CfglService.PDataGameBase, TokenTypeID.Ticket) == tickets + tile.Count);

            Game.Windows.GetPopUp<FinishGameWindow>().Exit();
            Run(() => Game.Room == null);
            Assert.True(Game.Windows.IsOpenedPopUp<SpecialCoopWindow>());
        }
    }
}
