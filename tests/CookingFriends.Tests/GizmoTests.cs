using System;
using System.IO;
using BelteDex;
using BelvaTro;
using CookingFriends.Tests.Network;
using EvviVio;
using Google.Protobuf;
using TelteVio;
using UnityEngine;

namespace CookingFriends.Tests
{
    /// <summary>
    /// The real Gizmo against a TestServer, on its own data folder, with the engine and Game reset;
    /// the test says which profiles the server answers the start with.
    /// </summary>
    public abstract class GizmoTests : IDisposable
    {
        protected readonly TestServer server = new TestServer();
        protected readonly string data;
        protected readonly IGizmo gizmo;

        protected GizmoTests(string name)
        {
            data = Path.Combine(Path.GetTempPath(), "cf-" + name + "-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", data);
            EngineLoop.Reset();
            Game.Reset();
            CoreImpl.CoreInitializer.Init(server.Address);
            gizmo = GizmoFactory.CreateGizmo();
        }

        public virtual void Dispose()
        {
            Harness.Close(gizmo);
            server.Dispose();
            Game.Reset();
            EngineLoop.Reset();
        }

        /// <summary>
        /// A profile with each of its parts, empty.
        /// </summary>
        protected static PDataGameBase EmptyProfile()
        {
            return new PDataGameBase
            {
                Tokens = new Tokens(), Chests = new Chests(), Energy = new Energy(), DailyLevels = new DailyLevels(),
                Kitchens = new KitchenSpace(), Stats = new Stats { Kitchens = new KitchenStats() }, Recipes = new RecipesList(),
                Inventory = new Inventory(), Quests = new Quests(), Events = new Events(), Achievements = new Achievements()
            };
        }

        /// <summary>
        /// Registers the user of the given number, and serves its game base profile (at version 1
        /// unless version says otherwise) and its shared profile with the settings.
        /// </summary>
        protected void ServeProfiles(Func<PDataGameBase> gameBase, Settings settings, int user = 1, Func<ulong> version = null)
        {
            server.Handlers["/auth/register"] = call => (200, new RegisterResponse { SessionToken = "session-" + user, DeviceToken = "device-" + user, UserID = "user-" + user });
            server.Handlers["/cfgl/GetProfile"] = call =>
            {
                var response = new DradeRix.GetProfileResponse();
                response.Profiles.Add((uint)ProfileType.GameBase, new DradeRix.GetProfileResponse.Types.Entry { Version = version?.Invoke() ?? 1, Payload = gameBase().ToByteString() });
                return (200, response);
            };
            server.Handlers["/profiles/GetProfile"] = call =>
            {
                var shared = new PDataShared { Settings = settings };
                var response = new BraroVo.GetProfileResponse();
                response.Profiles.Add((uint)ProfileType.GizmoShared, new BraroVo.GetProfileResponse.Types.Entry { Version = 1, Payload = shared.ToByteString() });
                return (200, response);
            };
        }

        protected virtual void Pump(Func<bool> done)
        {
            Harness.Pump(gizmo, done);
        }

        /// <summary>
        /// A server diff of the game base profile: the part at the version, with the numbers of the
        /// fields it changes.
        /// </summary>
        protected static ByteString Diff(ulong version, PDataGameBase part, params int[] fields)
        {
            part.ChangedFields = new ChangedFields();
            foreach (var field in fields)
            {
                part.ChangedFields.ChangedFields_.Add((uint)field);
            }

            var diff = new AlleZo.PDataDiff();
            diff.Diffs.Add((uint)ProfileType.GameBase, new AlleZo.PDataDiff.Types.ProfileDiff { Version = version, Payload = part.ToByteString() });
            return diff.ToByteString();
        }

        protected void PushDiff(ulong version, PDataGameBase part, params int[] fields)
        {
            server.Push(new AlleZo.Event { Version = 1, Type = AlleZo.EventType.EtcfglPdataDiff, Payload = Diff(version, part, fields) });
        }
    }
}
