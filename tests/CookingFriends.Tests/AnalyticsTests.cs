using System.Collections.Generic;
using System.Diagnostics;
using BelteDex.Impl;
using Fabric.Crashlytics;
using Firebase.Analytics;
using UnityEngine;
using Xunit;
using Adjust = com.adjust.sdk.Adjust;

namespace CookingFriends.Tests
{
    public class AnalyticsTests
    {
        [Fact]
        public void GameInitReachesEveryTrackerAfterTheUserPropertiesSetBeforeIt()
        {
            EngineLoop.Reset();
            foreach (List<string> received in new[] { AppMetrica.Received, Adjust.Received, FirebaseAnalytics.Received, Crashlytics.Received })
            {
                received.Clear();
            }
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
            // Firebase is ready once its dependency check has run on the thread pool.
            WaitFor(FirebaseAnalytics.Received, "property sign_up_method=Google");

            AnalyticManager.SetProperty("user_id", "u7");
            AnalyticManager.SetProperty("device_token", "d7");
            AnalyticManager.SetProperty("user_name", "Chef");
            AnalyticManager.SetProperty("server_address", "127.0.0.1");
            AnalyticManager.LogEvent("init_game", new Dictionary<string, object> { { "starting_coins", 100u } });

            string init = "event init_game {starting_coins=100}";
            Assert.Equal(new[] { "user_profile_id u7", init }, AppMetrica.Received);
            Assert.Equal(new[] { "property sign_up_method=Google", "user_id u7", "property device_token=d7",
                "property user_name=Chef", "property server_address=127.0.0.1", init }, FirebaseAnalytics.Received);
            Assert.Equal(new[] { "user_identifier u7", "key device_token=d7", "user_name Chef", "key server_address=127.0.0.1" }, Crashlytics.Received);
            Assert.Equal(new[] { "device_token d7" }, Adjust.Received);
        }

        private static void WaitFor(List<string> received, string entry)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < 5000)
            {
                lock (received)
                {
                    if (received.Contains(entry))
                    {
                        return;
                    }
                }
                System.Threading.Thread.Sleep(5);
            }
            Assert.Fail("no " + entry);
        }
    }
}
