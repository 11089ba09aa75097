/*
 * Runs the client's real network stack against a local test listener and checks authentication,
 * request headers, session refresh on 403, the stop after a 412 registration answer, and
 * socket-pushed profile diffs. Each instance points COOKINGFRIENDS_DATA at a fresh temporary
 * folder and answers /auth/register with session-1, device-1 and user-1, so every test starts
 * registered under those tokens. Tests start the Gizmo and wait with Pump, which drives
 * Harness.Pump on a chosen Gizmo until a condition holds; Dispose closes the Gizmo before the
 * listener.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AlleZo;
using BelteDex;
using BelvaTro;
using DradeRix;
using EvviVio;
using Google.Protobuf;
using TelteVio;
using Xunit;

namespace CookingFriends.Tests.Network
{
    /// <summary>
    /// The real Gizmo over the real CoreImpl transports, against a listener on 127.0.0.1.
    /// </summary>
    public sealed class NetworkTests : IDisposable
    {
        private readonly TestServer server = new TestServer();
        private readonly IGizmo gizmo;

        public NetworkTests()
        {
            // A new folder per instance keeps stored tokens of one test out of the next; the
            // variable stays set for the whole test, so a second Gizmo created later reads the
            // same storage.
            string data = Path.Combine(Path.GetTempPath(), "cf-net-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", data);
            server.Handlers["/auth/register"] = call => (200, new RegisterResponse { SessionToken = "session-1", DeviceToken = "device-1", UserID = "user-1" });
            CoreImpl.CoreInitializer.Init(server.Address);
            gizmo = GizmoFactory.CreateGizmo();
        }

        public void Dispose()
        {
            Harness.Close(gizmo);
            server.Dispose();
        }

        /// <summary>
        /// Defaults to the test's own Gizmo; pass another to drive a second client.
        /// </summary>
        private void Pump(Func<bool> done, IGizmo pumped = null)
        {
            Harness.Pump(pumped ?? gizmo, done);
        }

        [Fact]
        public void SecondStartAuthenticatesWithTheStoredDeviceToken()
        {
            server.Handlers["/auth/authenticate"] = call => (200, new AuthResponse { SessionToken = "session-2", DeviceToken = "device-1", UserID = "user-1" });
            gizmo.StartUp();
            Pump(() => gizmo.IsReady);
            // The first client has registered and stored device-1; closing it lets the second
            // client start from the same data folder.
            Harness.Close(gizmo);

            CoreImpl.CoreInitializer.Init(server.Address);
            IGizmo second = GizmoFactory.CreateGizmo();
            try
            {
                second.StartUp();
                Pump(() => second.IsReady, second);
                // Register is still called once in total: the second start authenticates with the
                // stored device token instead of registering again.
                Assert.Single(server.CallsTo("/auth/register"));
                var auth = AuthRequest.Parser.ParseFrom(Assert.Single(server.CallsTo("/auth/authenticate")).Body);
                Assert.Equal("device-1", auth.Device.DeviceToken);
            }
            finally
            {
                Harness.Close(second);
            }
        }

        [Fact]
        public void RequestCarriesSessionTokenRequestIdAndBody()
        {
            gizmo.StartUp();
            Pump(() => gizmo.IsReady);

            int code = 0;
            var extra = new MakeInGamePurchaseRequest.Types.ExtraParams { KitchenTypeID = 2 };
            gizmo.CfglService.MakeInGamePurchase("lot-7", extra, 0, (c, response) => code = c);
            Pump(() => code != 0);

            Assert.Equal(200, code);
            TestServer.Call call = Assert.Single(server.CallsTo("/cfgl/MakeInGamePurchase"));
            Assert.Equal("session-1", call.Authorization);
            // The request id is only checked to be a GUID, not a particular value.
            Assert.True(Guid.TryParse(call.RequestId, out _));
            var sent = MakeInGamePurchaseRequest.Parser.ParseFrom(call.Body);
            Assert.Equal("lot-7", sent.LotTypeID);
            Assert.Equal(2u, sent.ExtraParams.KitchenTypeID);
        }

        [Fact]
        public void ForbiddenRefreshesSessionAndRetries()
        {
            server.Handlers["/auth/authenticate"] = call => (200, new AuthResponse { SessionToken = "session-2", DeviceToken = "device-1", UserID = "user-1" });
            // The chest opens only under session-2, so the first call with session-1 gets 403 and
            // succeeds only after the session is refreshed.
            server.Handlers["/cfgl/OpenChest"] = call => (call.Authorization == "session-2" ? 200 : 403, new OpenChestResponse());
            gizmo.StartUp();
            Pump(() => gizmo.IsReady);

            int code = 0;
            gizmo.CfglService.OpenChest(3, (c, response) => code = c);
            Pump(() => code != 0);

            Assert.Equal(200, code);
            // Exactly two chest calls and one authentication: the 403 led to one session refresh
            // and one retry.
            Assert.Equal(new[] { "session-1", "session-2" }, server.CallsTo("/cfgl/OpenChest").ConvertAll(c => c.Authorization));
            Assert.Single(server.CallsTo("/auth/authenticate"));
        }

        [Fact]
        public void NeedUpdateStopsTheRetries()
        {
            // 412 with no body is the registration answer after which the client must not retry.
            server.Handlers["/auth/register"] = call => (412, null);
            int result = 0;
            gizmo.AuthService.OnRegisterResult += (c, response) => result = c;
            gizmo.StartUp();
            Pump(() => result != 0);

            // Any other failure registers again after 2 s.
            var watch = Stopwatch.StartNew();
            // Waiting 3 s covers the 2 s retry delay, so a retry would have shown up as a second
            // register call.
            Pump(() => watch.Elapsed > TimeSpan.FromSeconds(3));
            Assert.Equal(412, result);
            Assert.Single(server.CallsTo("/auth/register"));
        }

        [Fact]
        public void PushedEventReachesItsServiceOnTheNextUpdate()
        {
            var profile = new DradeRix.GetProfileResponse();
            profile.Profiles.Add((uint)ProfileType.GameBase, new DradeRix.GetProfileResponse.Types.Entry
            {
                Version = 1,
                Payload = new PDataGameBase { Energy = new Energy { EnergyCount = 5 } }.ToByteString()
            });
            server.Handlers["/cfgl/GetProfile"] = call => (200, profile);
            gizmo.StartUp();
            // The socket is opened after the Gizmo is ready, and its authorization carries the
            // session token from registration.
            Pump(() => gizmo.IsReady && server.Socket != null);
            Assert.Equal("session-1", server.SocketAuthorization);

            var diffPart = new PDataGameBase { ChangedFields = new ChangedFields(), Energy = new Energy { EnergyCount = 42 } };
            diffPart.ChangedFields.ChangedFields_.Add(PDataGameBase.EnergyFieldNumber);
            var diff = new PDataDiff();
            // Version 2 follows the loaded version 1 and lists only the energy field, so the diff
            // sets EnergyCount to 42.
            diff.Diffs.Add((uint)ProfileType.GameBase, new PDataDiff.Types.ProfileDiff { Version = 2, Payload = diffPart.ToByteString() });
            server.Push(new Event { Version = 1, Type = EventType.EtcfglPdataDiff, Payload = diff.ToByteString() });

            // The pause lets the socket message arrive; energy is still 5 because the pushed event
            // is applied only inside gizmo.Update.
            Thread.Sleep(500);
            Assert.Equal(5, gizmo.CfglService.PDataGameBase.Energy.EnergyCount);
            gizmo.Update();
            Assert.Equal(42, gizmo.CfglService.PDataGameBase.Energy.EnergyCount);
        }
    }
}
