// Game server stand-in (stands in for the game's backend, which can't be had): the console
// program. It reads its settings, starts the HTTP/WebSocket server and the SMTP sink, and runs
// until Ctrl+C or SIGTERM.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace GameServer
{
    /// <summary>
    /// Settings from the arguments (--port N, --data DIR, --smtp-port N, --arena-port N; a bare
    /// number is the port) or from the environment (COOKINGFRIENDS_SERVER_PORT,
    /// COOKINGFRIENDS_SERVER_DATA, COOKINGFRIENDS_SMTP_PORT, COOKINGFRIENDS_ARENA_PORT). The arena's
    /// UDP port is the HTTP port unless set (0: any free port). The balance is read from the data
    /// folder beside the program.
    /// </summary>
    public class ServerSettings
    {
        public int Port = 5080;
        public int SmtpPort = 587;
        public int ArenaPort = -1;
        public string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CookingFriendsServer");
        public string BalanceFolder = Path.Combine(AppContext.BaseDirectory, "data");

        public static ServerSettings FromArgs(string[] args)
        {
            var settings = new ServerSettings();
            settings.Port = ReadInt(Environment.GetEnvironmentVariable("COOKINGFRIENDS_SERVER_PORT"), settings.Port);
            settings.SmtpPort = ReadInt(Environment.GetEnvironmentVariable("COOKINGFRIENDS_SMTP_PORT"), settings.SmtpPort);
            settings.ArenaPort = ReadInt(Environment.GetEnvironmentVariable("COOKINGFRIENDS_ARENA_PORT"), settings.ArenaPort);
            var data = Environment.GetEnvironmentVariable("COOKINGFRIENDS_SERVER_DATA");
            if (!string.IsNullOrEmpty(data))
            {
                settings.DataFolder = data;
            }

            for (var i = 0; i < args.Length; i++)
            {
                var next = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port":
                        settings.Port = ReadInt(next, settings.Port);
                        i++;
                        break;
                    case "--smtp-port":
                        settings.SmtpPort = ReadInt(next, settings.SmtpPort);
                        i++;
                        break;
                    case "--arena-port":
                        settings.ArenaPort = ReadInt(next, settings.ArenaPort);
                        i++;
                        break;
                    case "--data":
                        settings.DataFolder = next ?? settings.DataFolder;
                        i++;
                        break;
                    default:
                        settings.Port = ReadInt(args[i], settings.Port);
                        break;
                }
            }
            return settings;
        }

        private static int ReadInt(string text, int fallback)
        {
            int value;
            return int.TryParse(text, out value) ? value : fallback;
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var settings = ServerSettings.FromArgs(args);
            using (var server = Server.Start(settings))
            {
                Console.WriteLine("Game server stand-in on 127.0.0.1 and [::1] port {0}, arena UDP port {1}, SMTP sink on port {2}, data in {3}",
                    settings.Port, server.Arena.Port, server.SmtpPort, settings.DataFolder);
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, context =>
                {
                    context.Cancel = true;
                    stop.Set();
                }))
                {
                    stop.Wait();
                }
            }
        }
    }
}
