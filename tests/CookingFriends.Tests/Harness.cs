using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using BelteDex;
using GameServer;
using UnityEngine;
using Xunit;

namespace CookingFriends.Tests
{
    /// <summary>
    /// What the test classes share: a free port, the Gizmo's updates and the engine's frames run
    /// until a condition holds, the Gizmo closed, and the game pointed at a server's port.
    /// </summary>
    internal static class Harness
    {
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static void Close(IGizmo gizmo)
        {
            try
            {
                gizmo?.Dispose();
            }
            catch (NullReferenceException)
            {
                // Dispose expects InitManagers to have run; the transports are closed before that.
            }
        }

        /// <summary>
        /// Runs Gizmo updates until done holds.
        /// </summary>
        public static void Pump(IGizmo gizmo, Func<bool> done, double seconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(seconds), "timed out");
                gizmo.Update();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs engine frames until done holds.
        /// </summary>
        public static void Run(Func<bool> done, double seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(seconds), "timed out");
                EngineLoop.RunFrame(1f / 30f);
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// The server stand-in started with the settings, its data and the game's in the folder; the
        /// engine and Game reset for the game's start.
        /// </summary>
        public static GameServer.Server StartServer(string folder, ServerSettings settings)
        {
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", Path.Combine(folder, "client"));
            settings.SmtpPort = 0;
            settings.DataFolder = Path.Combine(folder, "server");
            var server = GameServer.Server.Start(settings);
            EngineLoop.Reset();
            Game.Reset();
            return server;
        }

        /// <summary>
        /// A copy of the server stand-in's balance in the folder, for a test to change.
        /// </summary>
        public static string CopyBalance(string folder)
        {
            var balance = Path.Combine(folder, "balance");
            Directory.CreateDirectory(balance);
            foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(balance, Path.GetFileName(file)));
            }
            return balance;
        }

        /// <summary>
        /// The data's address is the server's default port; the game started next reaches this one.
        /// </summary>
        public static void UseServerPort(int port)
        {
            var app = Resources.Load<GameApplication>("Managers/GameApplication");
            var resolver = typeof(GameApplication).GetField("addressResolver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
            resolver.GetType().GetField("port", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(resolver, port.ToString());
        }
    }
}
