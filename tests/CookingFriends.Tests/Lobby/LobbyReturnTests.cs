using System;
using System.IO;
using System.Linq;
using BelvaTro;
using CookingFriends.UI;
using CookingFriends.UI.FinishGame;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Lobby
{
    /// <summary>
    /// The lobby's returns and offers: the game started from its bootstrap against the server
    /// stand-in on a free port, the daily level's timer cut to a few seconds and its goal to none.
    /// </summary>
    public sealed class LobbyReturnTests : IDisposable
    {
        private const uint LevelTimer = 5;

        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-lobby-" + Guid.NewGuid().ToString("N"));
        private readonly GameServer.Server server;
        private readonly int port;

        public LobbyReturnTests()
        {
            port = Harness.FreePort();
            var balance = Harness.CopyBalance(folder);
            // The daily level as short, and won with nothing served.
            var daily = Path.Combine(balance, "Daily.json");
            File.WriteAllText(daily, File.ReadAllText(daily).Replace("\"goal\": 40", "\"goal\": 0").Replace("\"timer\": 90", "\"timer\": " + LevelTimer));
            server = Harness.StartServer(folder, new ServerSettings { Port = port, BalanceFolder = balance });
        }

        public void Dispose()
        {
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            server.Dispose();
        }

        private uint ServerGems => Profiles.TokenCount(Game.Gizmo.CfglService.PDataGameBase, TokenTypeID.Gem);

        /// <summary>
        /// The game started against the server on the test's port, in the lobby, with the character
        /// the tutorial has the player choose; then the kitchen's levels passed, which brings today's
        /// daily levels (none before).
        /// </summary>
        private void Boot()
        {
            Harness.UseServerPort(port);
            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            Harness.Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            GameApplication.RoomRunner.ExitLevel();
            var chosen = false;
            Game.Gizmo.CfglService.SetCharacter((uint)CharacterViewTypeID.Girl, (code, response) => chosen = true);
            Harness.Run(() => chosen);

            var kitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchen);
            Assert.Null(Game.Profile.DailyLevels.GetActiveDailyLevels(kitchen));
            while (Game.Profile.Stats.GetLevelIndex(kitchen) < levels.Count)
            {
                var index = Game.Profile.Stats.GetLevelIndex(kitchen);
                Game.Gizmo.CfglService.LevelPromotionCheat((uint)kitchen, (code, response) => { });
                Harness.Run(() => Game.Profile.Stats.GetLevelIndex(kitchen) == index + 1);
            }
            // The last level's pass brings today's daily levels with it.
            Harness.Run(() => Game.Profile.DailyLevels.GetActiveDailyLevels(kitchen) != null);
        }

        [Fact]
        public void LobbyReturnFliesTheLevelsRewardIntoTheHeaderOnceAndUnlocksIt()
        {
            Boot();
            var before = Game.Profile.Gems.Value;

            // Today's daily level played online and won: GameFinish's reward locks the gems.
            Game.Windows.GetWindow<StoryWindow>().Play();
            Game.Windows.GetPopUp<StartGameWindow>().GetState<StartGameWindowDailyState>().Play();
            Harness.Run(() => Game.Windows.IsOpenedPopUp<FinishGameWindow>(), LevelTimer + 30);
            var reward = Game.Profile.Session.LastArenaData.RewardGemsCount;
            Assert.True(reward > 0);
            Harness.Run(() => ServerGems == before + reward);
            Assert.Equal(before, Game.Profile.Gems.Value);

            Game.Windows.GetPopUp<FinishGameWindow>().Exit();
            var label = Game.Windows.GetPanel<HeaderPanel>().transform.Find("Gems/Label").GetComponent<Text>();
            Harness.Run(() => label.text == (before + reward).ToString());
            Assert.True(Game.Profile.Session.LastArenaData.ArenaRewardShowed);

            // Unlocked: the server's next change reaches the header.
            var changed = false;
            Game.Gizmo.CfglService.ChangeResourceValueCheat(TokenTypeID.Gem, 5, (code, response) => changed = true);
            Harness.Run(() => changed && label.text == (before + reward + 5).ToString());

            // A later return to the lobby shows no reward again.
            Game.Windows.SetWindow<LobbyWindow>();
            Game.Windows.SetWindow<StoryWindow>();
            var watch = System.Diagnostics.Stopwatch.StartNew();
            Harness.Run(() => watch.Elapsed > TimeSpan.FromSeconds(3));
            Assert.Equal(ServerGems, Game.Profile.Gems.Value);
            Assert.Equal(ServerGems.ToString(), label.text);
        }

        [Fact]
        public void PastTheLastLevelTheLobbyOffersTheDailyLevelWhoseRoomAndResultsAreDaily()
        {
            Boot();
            var kitchen = Game.Profile.KitchenSpace.ActiveKitchenId;
            var dailyLevel = server.Balance.Get<ZalvoNix.ConfigDailyLevels>(ZalvoNix.ConfigDataID.Daily).LevelData.Single(k => k.KitchenID == kitchen).Levels.Single();
            Game.Windows.GetWindow<StoryWindow>().Play();
            var start = Game.Windows.GetPopUp<StartGameWindow>();
            var daily = start.GetState<StartGameWindowDailyState>();
            Assert.Equal(new[] { daily.gameObject }, start.GetComponentsInChildren<SpecialUiStateLogic>().Select(s => s.gameObject));

            // A normal entry; the server makes the room today's daily level.
            daily.Play();
            Harness.Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            Assert.Equal(dailyLevel.Id, Game.Profile.Session.ArenaLevelId);
            Assert.Equal(ArenaLevelType.DailyLevel, Game.Profile.Session.LastArenaData.LevelType);

            Harness.Run(() => Game.Windows.IsOpenedPopUp<FinishGameWindow>(), LevelTimer + 30);
            var result = Game.Windows.GetPopUp<FinishGameWindow>().GetComponentsInChildren<FinishGameDailyState>().Single();
            Assert.Equal(GameResultState.Win, result.Result);
            Assert.Single(result.GetComponentsInChildren<FinishGameDailyWinState>());

            Game.Windows.GetPopUp<FinishGameWindow>().Exit();
            Harness.Run(() => Game.Room == null);
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
        }
    }
}
