using System;
using System.IO;
using System.Linq;
using BelvaTro;
using CookingFriends.UI;
using CookingFriends.UI.Arena;
using CookingFriends.UI.Core;
using GameServer;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Start
{
    /// <summary>
    /// The first scene, the bootstrap prefab, on the engine stand-in against the server stand-in
    /// started here on a free port.
    /// </summary>
    public sealed class StartTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-start-" + Guid.NewGuid().ToString("N"));
        private readonly GameServer.Server server;
        private readonly int port;

        public StartTests()
        {
            port = Harness.FreePort();
            server = Harness.StartServer(folder, new ServerSettings { Port = port });
        }

        public void Dispose()
        {
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            server.Dispose();
        }

        [Fact]
        public void BootstrapTakesANewPlayerIntoTheGreetingArenaAndResumesTheStepOfALevelsResults()
        {
            Harness.UseServerPort(port);

            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            // The start sets the lobby, then the first tutorial step loads the greeting's arena.
            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);

            Assert.True(Game.GameStateManager.IsState(GameState.Lobby));
            Assert.Equal(Profiles.DefaultName, Game.Profile.SharedSettings.PlayerName);
            Assert.Equal(GameMode.Offline, Game.Mode);
            Assert.True(Game.Windows.IsOpenedWindow<ArenaWindow>());
            Assert.Equal(TutorialStepType.GreetingStep, Game.Profile.Tutorial.CurrentTutorialStep.Type);
            var user = Assert.Single(server.State.Users);
            Assert.Empty(user.Base.Stats.TutorialProgress);

            // Two taps end the greeting (the first skips its intro); the player picks a character.
            var background = Object.FindObjectOfType<WindowsBackground>();
            background.OnPointerDown(null);
            background.OnPointerDown(null);
            var choose = Game.Windows.GetPopUp<ChooseCharacterWindow>();
            choose.OnChooseGirl();
            choose.OnChooseCharacter();
            Run(() => user.Base.Stats.CharacterID == (uint)CharacterViewTypeID.Girl);

            // Quit at the first level's results: the level and the arena's last step are the
            // server's; a start shows the new cola machine, which the kitchen editor's step waits on.
            var levels = server.Balance.Levels.LevelData.Single(k => k.KitchenID == KitchenTypeID.BurgerKitchen).Levels;
            Game.Gizmo.CfglService.CompleteTutorialLevel(KitchenTypeID.BurgerKitchen, levels[0].Id, (code, response) => { });
            Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.PreparedMeatStep);
            Run(() => user.Base.Stats.TutorialProgress.Contains(TutorialStepType.PreparedMeatStep) && Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen) == 1);
            Restart(TutorialStepType.NewColaDeviceStep);
            Assert.True(Game.Windows.IsOpenedPopUp<NewItemsWindow>());

            // Quit at the third level's results, the salad's step done: a start shows the book.
            Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.CuttingSaladStep);
            Run(() => Game.Profile.Stats.Value.TutorialProgress.Contains(TutorialStepType.CuttingSaladStep));
            for (var index = 2; index <= 3; index++)
            {
                Game.Gizmo.CfglService.LevelPromotionCheat((uint)KitchenTypeID.BurgerKitchen, (code, response) => { });
                Run(() => Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen) == index);
            }
            Restart(TutorialStepType.GetBurgerKitchenBookStep);
            Assert.True(Game.Windows.IsOpenedPopUp<OpenBookWindow>());
        }

        /// <summary>
        /// The game quit and started again on the same data: the same player, in the lobby, where the
        /// start runs the step.
        /// </summary>
        private void Restart(TutorialStepType step)
        {
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            Game.Reset();
            Harness.UseServerPort(port);
            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            Run(() => Game.Profile?.Tutorial?.CurrentTutorialStep.Type == step);
        }

        private static void Run(Func<bool> done)
        {
            Harness.Run(done);
        }
    }
}
