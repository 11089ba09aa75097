/*
 * Drives the client's meta layer against a local listener whose profile and config answers the
 * test sets, checking config caching with CRCs, versioned profile diffs, energy recovery and
 * tutorial step reporting. The listener's profile handler reads the serverProfile and
 * serverVersion fields through lambdas, so a test that reassigns them changes what the next
 * profile load returns. StartGame repeats the application's start order: wait for the Gizmo to be
 * ready, actualize the balance, install it in Game, initialize the profile, then subscribe it to
 * diffs. Each asynchronous step is driven by Pump until its condition or callback is met.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Hashing;
using BelvaTro;
using CookingFriends.Tutorial.Steps;
using CoreGame.Timing;
using DradeRix;
using Google.Protobuf;
using MimeVo;
using Newtonsoft.Json;
using TelteVio;
using UnityEngine;
using Xunit;
using Energy = TelteVio.Energy;
using Kitchen = TelteVio.Kitchen;
using ZalvoNix;

namespace CookingFriends.Tests.Meta
{
    /// <summary>
    /// The real Gizmo against the test listener, with the real ConfigManager, ProfileFacade,
    /// EnergyController and TutorialManager joined as GameApplication joins them.
    /// </summary>
    public sealed class MetaTests : GizmoTests
    {
        /// <summary>
        /// Burger kitchen with 5 energy at version 1; tests replace it and bump serverVersion to
        /// describe the server's state after a change.
        /// </summary>
        private PDataGameBase serverProfile = Profile(KitchenTypeID.BurgerKitchen, 5);
        private ulong serverVersion = 1;

        public MetaTests()
            : base("meta")
        {
            // The lambdas are evaluated on each profile request, so later assignments to
            // serverProfile and serverVersion are what a reload sees.
            ServeProfiles(() => serverProfile, new Settings(), version: () => serverVersion);
        }

        /// <summary>
        /// Starts from EmptyProfile and adds one small-form kitchen, which is also made active, so
        /// the kitchen and energy fields can be compared separately in the diff test.
        /// </summary>
        private static PDataGameBase Profile(KitchenTypeID activeKitchen, int energy)
        {
            var profile = EmptyProfile();
            profile.Kitchens.ActiveKitchenID = activeKitchen;
            profile.Kitchens.Kitchens.Add(new Kitchen { TypeID = activeKitchen, Form = KitchenFormID.Small });
            profile.Energy.EnergyCount = energy;
            return profile;
        }

        private ConfigManager ActualizeBalance(GetFullConfigResponse configs)
        {
            // Replaces any earlier handler, so this request is answered with the configs passed
            // in; a second call sends a second request to the same path.
            server.Handlers["/config/GetFullConfig"] = call => (200, configs);
            var configManager = ScriptableObject.CreateInstance<ConfigManager>();
            bool actualized = false;
            // ActualizeBalance finishes asynchronously; the manager is returned only after its
            // callback has set actualized.
            configManager.ActualizeBalance(gizmo, () => actualized = true);
            Pump(() => actualized);
            return configManager;
        }

        /// <summary>
        /// Only the GameSettings entry is filled, keyed by its ConfigDataID and holding the
        /// message's protobuf bytes.
        /// </summary>
        private static GetFullConfigResponse Configs(ConfigGameSettings settings)
        {
            var configs = new GetFullConfigResponse();
            configs.Configs.Add((uint)ConfigDataID.GameSettings, settings.ToByteString());
            return configs;
        }

        /// <summary>
        /// What GameApplication does once the Gizmo is ready: the balance, then the profile and its
        /// diff listener.
        /// </summary>
        private void StartGame(ConfigGameSettings settings, TutorialSettingsConfig tutorialSettings = null)
        {
            gizmo.StartUp();
            Pump(() => gizmo.IsReady);
            var configManager = ActualizeBalance(Configs(settings));
            // Sets the private tutorialSettings field directly by reflection; when no tutorial
            // settings are given it is set to null.
            typeof(ConfigManager).GetField("tutorialSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(configManager, tutorialSettings);
            Game.Gizmo = gizmo;
            Game.SetConfigManager(configManager);
            // Game.Gizmo and the config manager are both set before Initialize, and the diff
            // listener is attached only after it, so diffs reach an initialized profile.
            Game.Profile.Initialize();
            gizmo.CfglService.OnPDataGameBaseChanged += Game.Profile.OnCfglDataChanged;
        }

        [Fact]
        public void ConfigManagerKeepsReceivedConfigWithItsCrcAndLoadsItFromDiskWhenTheServerSendsNone()
        {
            gizmo.StartUp();
            Pump(() => gizmo.IsReady);
            var settings = new ConfigGameSettings { EnergyMax = 7 };
            ActualizeBalance(Configs(settings));

            // The received config is written under data/Balance as a file named after the config,
            // holding its exact protobuf bytes, and CrcMap.json maps each config id to the CRC-32
            // of those bytes.
            string balance = Path.Combine(data, "Balance");
            Assert.Equal(settings.ToByteArray(), File.ReadAllBytes(Path.Combine(balance, "GameSettings")));
            var crcs = JsonConvert.DeserializeObject<Dictionary<uint, uint>>(File.ReadAllText(Path.Combine(balance, "CrcMap.json")));
            Assert.Equal(Crc32.HashToUInt32(settings.ToByteArray()), crcs[(uint)ConfigDataID.GameSettings]);

            // An empty response carries no configs, so the second manager can only get EnergyMax 7
            // from the files the first one wrote.
            var next = ActualizeBalance(new GetFullConfigResponse());
            // Index 1 is the second GetFullConfig request; it must report the CRC stored on disk
            // for GameSettings.
            var sent = GetFullConfigRequest.Parser.ParseFrom(server.CallsTo("/config/GetFullConfig")[1].Body);
            Assert.Equal(crcs[(uint)ConfigDataID.GameSettings], sent.Crcs[(uint)ConfigDataID.GameSettings]);
            Assert.Equal(7, next.Get<GameSettingConfigEntity>().Config.EnergyMax);
        }

        [Fact]
        public void DiffReachesTheFieldOfItsNumberOnlyAtTheNextVersionOtherwiseTheProfileIsReloaded()
        {
            StartGame(new ConfigGameSettings());
            // GetProfile calls made during the start, so the reload below is counted as exactly
            // one more.
            int loads = server.CallsTo("/cfgl/GetProfile").Count;

            // Version 2 follows 1: only the listed field 7 is taken, not the energy beside it.
            PushDiff(2, Profile(KitchenTypeID.HotdogKitchen, 9), PDataGameBase.KitchensFieldNumber);
            Pump(() => Game.Profile.KitchenSpace.ActiveKitchenId == KitchenTypeID.HotdogKitchen);
            Assert.Equal(5, Game.Profile.Energy.Count);

            // Version 4 skips 3: nothing is applied, the whole profile is asked for again.
            serverProfile = Profile(KitchenTypeID.HotdogKitchen, 3);
            serverVersion = 4;
            PushDiff(4, Profile(KitchenTypeID.BurgerKitchen, 9), PDataGameBase.KitchensFieldNumber);
            // Energy 3 exists only in the reassigned serverProfile, so reaching it proves a full
            // reload happened, and the kitchen then comes from that profile rather than from the
            // Burger kitchen in the rejected diff.
            Pump(() => Game.Profile.Energy.Count == 3);
            Assert.Equal(KitchenTypeID.HotdogKitchen, Game.Profile.KitchenSpace.ActiveKitchenId);
            Assert.Equal(loads + 1, server.CallsTo("/cfgl/GetProfile").Count);
        }

        [Fact]
        public void EnergyComesBackOneUnitPerIntervalUpToTheMaximum()
        {
            // Worked numbers: 250 s since the last update at 100 s per unit gives 2 units, so 1 +
            // 2 = 3, and 50 s already spent on the third unit leaves 50 s, hence the 40–50 range
            // allowing for time passing.
            uint now = 1000000;
            serverProfile.Energy = new Energy { EnergyCount = 1, LastUpdate = now - 250 };
            StartGame(new ConfigGameSettings { EnergyMax = 5, EnergyRecoveryTime = 100 });
            // The start set the clock from the server's /time; this server's clock reads now.
            TimeData.UpdateServerTime(now);

            var energy = EnergyController.Instance;
            energy.Init();
            Assert.Equal(3, Game.Profile.Energy.Count);
            Assert.InRange(energy.RemainingTime, 40, 50);
            Assert.False(energy.IsEnergyMax);

            // 1000 s later would give 10 more units, but the count is capped at EnergyMax 5 and
            // nothing remains to wait for.
            TimeData.UpdateServerTime(now + 1000);
            energy.UpdateEnergy();
            Assert.Equal(5, Game.Profile.Energy.Count);
            Assert.Equal(0, energy.RemainingTime);
            Assert.True(energy.IsEnergyMax);
        }

        [Fact]
        public void TutorialSkipsAStepWhoseConditionIsFalseAndReportsACompletedStepOnce()
        {
            // ChangeNameStep may run only once StartLevelStep is completed; the test first leaves
            // this condition false, then makes it true.
            var tutorialSettings = ScriptableObject.CreateInstance<TutorialSettingsConfig>();
            tutorialSettings.TutorialStepsLevelIndexes = new List<TutorialStepLevelIndex>
            {
                new TutorialStepLevelIndex { TutorialStepType = TutorialStepType.ChangeNameStep, NeedCompletedSteps = new List<TutorialStepType> { TutorialStepType.StartLevelStep } }
            };
            // As the server does, the answer carries the progress (field 5) as a diff. The service
            // takes one report at a time, so the next one waits for this answer.
            server.Handlers["/cfgl/CompleteTutorialSteps"] = call =>
            {
                // Only the first step of each request is recorded, and each answer raises
                // serverVersion by one (2, then 3), so every diff follows the previous version and
                // is applied rather than causing a reload.
                serverProfile.Stats.TutorialProgress.Add((TutorialStepType)CompleteTutorialStepsRequest.Parser.ParseFrom(call.Body).TutorialSteps[0]);
                // Clone gives the diff its own copy of the profile, so later additions to
                // serverProfile do not change an answer already built.
                return (200, new CompleteTutorialStepsResponse { PDataDiff = Diff(++serverVersion, serverProfile.Clone(), PDataGameBase.StatsFieldNumber) });
            };
            StartGame(new ConfigGameSettings(), tutorialSettings);
            Game.Profile.InitializeTutorial();
            var tutorial = Game.Profile.Tutorial;
            var changeName = tutorial.GetStep<ChangeNameStep>(TutorialStepType.ChangeNameStep);

            // Its popup would need the windows; a step whose condition is false never gets there.
            Assert.False(tutorial.ExecuteFirstTrue(new[] { TutorialStepType.ChangeNameStep }));
            tutorial.AddStepToCompleted(TutorialStepType.StartLevelStep);
            Pump(() => Game.Profile.Stats.Value.TutorialProgress.Contains(TutorialStepType.StartLevelStep));
            Assert.True(changeName.CanExecute());

            tutorial.AddStepToCompleted(TutorialStepType.ChangeNameStep);
            Pump(() => Game.Profile.Stats.Value.TutorialProgress.Contains(TutorialStepType.ChangeNameStep));
            // A completed step is not executed again, even though its condition now holds.
            Assert.False(tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep));

            // Exactly two requests, in completion order, show that each step was reported once.
            var reported = server.CallsTo("/cfgl/CompleteTutorialSteps").ConvertAll(call => CompleteTutorialStepsRequest.Parser.ParseFrom(call.Body).TutorialSteps[0]);
            Assert.Equal(new[] { (uint)TutorialStepType.StartLevelStep, (uint)TutorialStepType.ChangeNameStep }, reported);
        }
    }
}
