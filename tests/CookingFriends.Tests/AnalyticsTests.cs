using System;
using System.Collections.Generic;
using BelteDex.Impl;
using BelvaTro;
using Fabric.Crashlytics;
using Firebase.Analytics;
using TelteVio;
using UnityEngine;
using Xunit;
using Adjust = com.adjust.sdk.Adjust;

namespace CookingFriends.Tests
{
    /// <summary>
    /// CFAnalytic and AnalyticManager over the real trackers, with the profile loaded by the real
    /// Gizmo from the test listener; each SDK stand-in keeps what it is given.
    /// </summary>
    public sealed class AnalyticsTests : GizmoTests
    {
        public AnalyticsTests()
            : base("analytics")
        {
            var profile = EmptyProfile();
            profile.Energy.EnergyCount = 4;
            profile.Tokens.ActualTokens.Add(new TokenEntry { TokenTypeID = TokenTypeID.Gold, Count = 120 });
            profile.Tokens.ActualTokens.Add(new TokenEntry { TokenTypeID = TokenTypeID.Gem, Count = 15 });
            profile.Tokens.ActualTokens.Add(new TokenEntry { TokenTypeID = TokenTypeID.Ticket, Count = 3 });
            ServeProfiles(() => profile, new Settings { CommonInfo = new CommonInfo { UserID = "user-7" }, NameData = new NameData { Name = "Chef" } }, 7);
        }

        [Fact]
        public void GameInitReachesEveryTrackerAfterTheUserPropertiesSetBeforeIt()
        {
            foreach (List<string> received in new[] { AppMetrica.Received, Adjust.Received, FirebaseAnalytics.Received, Crashlytics.Received })
            {
                received.Clear();
            }
            // The scene's analytics object, its SDK prefabs as the scene would hold them.
            var adjustPrefab = new GameObject("Adjust");
            adjustPrefab.AddComponent<Adjust>().appToken = "app";
            var appmetricaPrefab = new GameObject("AppMetrica");
            appmetricaPrefab.AddComponent<AppMetrica>();
            var analytics = new GameObject("Analytics");
            analytics.SetActive(false);
            var manager = analytics.AddComponent<AnalyticManager>();
            manager.adjustPrefab = adjustPrefab;
            manager.appmetricaPrefab = appmetricaPrefab;
            analytics.SetActive(true);

            gizmo.StartUp();
            Pump(() => gizmo.IsReady);
            Game.Gizmo = gizmo;
            ProfileManager.Instance.LocalProfile = new LocalProfile();
            Game.Profile.Initialize();
            // Firebase is ready once its dependency check has run on the thread pool.
            Pump(() => Has(FirebaseAnalytics.Received, "property sign_up_method=Google"));

            // As GameApplication joins it once the balance is loaded.
            AnalyticManager.SetProperty("user_id", Game.Gizmo.ProfileService.PDataShared.Settings.CommonInfo.UserID);
            AnalyticManager.SetProperty("device_token", Game.Gizmo.SessionService.DeviceToken);
            AnalyticManager.SetProperty("user_name", Game.Gizmo.ProfileService.PDataShared.Settings.NameData.Name);
            AnalyticManager.SetProperty("server_address", server.Address);
            CFAnalytic.GameInit();

            string init = "event init_game {starting_coins=120, starting_gems=15, starting_lives=4, starting_tickets=3}";
            Assert.Equal(new[] { "user_profile_id user-7", init }, AppMetrica.Received);
            Assert.Equal(new[] { "property sign_up_method=Google", "user_id user-7", "property device_token=device-7",
                "property user_name=Chef", "property server_address=" + server.Address, init }, FirebaseAnalytics.Received);
            Assert.Equal(new[] { "user_identifier user-7", "key device_token=device-7", "user_name Chef", "key server_address=" + server.Address }, Crashlytics.Received);
            // Adjust takes the device token only, and tracks no init_game event.
            Assert.Equal(new[] { "device_token device-7" }, Adjust.Received);
        }

        private static bool Has(List<string> received, string entry)
        {
            lock (received)
            {
                return received.Contains(entry);
            }
        }
    }
}
