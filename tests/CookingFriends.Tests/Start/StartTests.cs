using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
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
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", Path.Combine(folder, "client"));
            server = GameServer.Server.Start(new ServerSettings { Port = port, SmtpPort = 0, DataFolder = Path.Combine(folder, "server") });
            EngineLoop.Reset();
            Game.Reset();
        }

        public void Dispose()
        {
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            server.Dispose();
        }

        [Fact]
        public void BootstrapReachesTheLobbyWithTheProfileTheServerGave()
        {
            // The data's address is the server's default port; this server is on another one.
            var app = Resources.Load<GameApplication>("Managers/GameApplication");
            var resolver = typeof(GameApplication).GetField("addressResolver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
            resolver.GetType().GetField("port", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(resolver, port.ToString());

            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            var watch = Stopwatch.StartNew();
            // The start ends as the loading window closes.
            while (Game.Windows == null || Game.Windows.IsOpenedWindow<LoadingWindow>())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                EngineLoop.RunFrame(1f / 30f);
                Thread.Sleep(5);
            }

            Assert.True(Game.GameStateManager.IsState(GameState.Lobby));
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
            Assert.Equal(Profiles.DefaultName, Game.Profile.SharedSettings.PlayerName);
        }
    }
}
