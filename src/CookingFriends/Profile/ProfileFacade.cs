/*
 * Keeps the client's view of two server profile documents in step with the server: the game-base
 * data and the shared data. Initialize builds a ServerProfile and one synced field per value, and
 * registers each under its protobuf field number in a per-document table. UI code can add plain
 * listeners to the same table. When the server pushes data, OnCfglDataChanged or
 * OnPdataSharedChanged either swaps in a full snapshot and refreshes every entry, or refreshes
 * only the listed field numbers; all values are synced before any listener runs. Release
 * unregisters the fields and queues a callback for after the next processed update.
 */
using System;
using System.Collections.Generic;
using CookingFriends.Tutorial;
using Google.Protobuf.Collections;
using ZalvoNix;
using DradeRix;
using TelteVio;
using UnityEngine;
using Reward = ZalvoNix.Reward;

namespace CookingFriends.Profile
{
    public class ProfileFacade
    {
        public SessionProfile Session { get; private set; }
        public LocalProfile Local { get; private set; }
        public TutorialManager Tutorial { get; private set; }

        public SynchedField<uint> Gold { get; private set; }
        public SynchedField<uint> Tickets { get; private set; }
        public SynchedField<uint> Gems { get; private set; }
        public EnergySynchedField Energy { get; private set; }
        public SharedSettingsSynchedField SharedSettings { get; private set; }
        public DailyLevelsSyncedField DailyLevels { get; private set; }
        public KitchenSpaceSynchedField KitchenSpace { get; private set; }
        public StatsSynchedField Stats { get; private set; }
        public RecipesSynchedField Recipes { get; private set; }
        public InventorySynchedField Inventory { get; private set; }
        public QuestsSynchedField Quests { get; private set; }
        public EventsSynchedField Events { get; private set; }
        public AchievementsSynchedField Achievements { get; private set; }
        public ChestsSynchedField Chests { get; private set; }

        private ServerProfile server;
        /// <summary>
        /// Holds one container per ProfileType value. Every Find below relies on a match, since
        /// Find returns null for any type not listed here.
        /// </summary>
        private readonly List<DiffContainer> pdataBaseChanged = new List<DiffContainer> {new DiffContainer(ProfileType.Cfgl), new DiffContainer(ProfileType.Shared)};
        /// <summary>
        /// Release sets this. The next DiffParser run calls it and then clears it, so it fires at
        /// most once per Release.
        /// </summary>
        private Action releaseDoneAction;

        /// <summary>
        /// Must run before the other members, because it creates server, which InitializeTutorial,
        /// the diff handlers and GetImprovementValue all read.
        /// </summary>
        public void Initialize()
        {
            server = new ServerProfile();

            Session = new SessionProfile();
            Local = SingletonMonoBehaviour<ProfileManager>.Instance.LocalProfile;

            // Gold, Tickets and Gems all use field number 10, so they share one
            // FieldListenersContainer, and a change to field 10 resyncs all three together.
            Gold = RegisterPBaseSynchedField<SynchedField<uint>, uint>(10u, server.Gold, ProfileType.Cfgl);
            Tickets = RegisterPBaseSynchedField<SynchedField<uint>, uint>(10u, server.Tickets, ProfileType.Cfgl);
            Gems = RegisterPBaseSynchedField<SynchedField<uint>, uint>(10u, server.Gems, ProfileType.Cfgl);
            Energy = RegisterPBaseSynchedField<EnergySynchedField, TelteVio.Energy>(11u, server.Energy, ProfileType.Cfgl);
            DailyLevels = RegisterPBaseSynchedField<DailyLevelsSyncedField, TelteVio.DailyLevels>(18u, server.DailyLevels, ProfileType.Cfgl);
            KitchenSpace = RegisterPBaseSynchedField<KitchenSpaceSynchedField, TelteVio.KitchenSpace>(7u, server.KitchenSpace, ProfileType.Cfgl);
            Stats = RegisterPBaseSynchedField<StatsSynchedField, TelteVio.Stats>(5u, server.Stats, ProfileType.Cfgl);
            Recipes = RegisterPBaseSynchedField<RecipesSynchedField, RecipesList>(12u, server.Recipes, ProfileType.Cfgl);
            Inventory = RegisterPBaseSynchedField<InventorySynchedField, TelteVio.Inventory>(6u, server.Inventory, ProfileType.Cfgl);
            Quests = RegisterPBaseSynchedField<QuestsSynchedField, TelteVio.Quests>(16u, server.Quests, ProfileType.Cfgl);
            Events = RegisterPBaseSynchedField<EventsSynchedField, TelteVio.Events>(17u, server.Events, ProfileType.Cfgl);
            Achievements = RegisterPBaseSynchedField<AchievementsSynchedField, TelteVio.Achievements>(14u, server.Achievements, ProfileType.Cfgl);
            Chests = RegisterPBaseSynchedField<ChestsSynchedField, TelteVio.Chests>(8u, server.Chests, ProfileType.Cfgl);

            // The only field in the Shared table. Its number 3 is looked up only for Shared diffs,
            // so it never meets Cfgl field 3.
            SharedSettings = RegisterPBaseSynchedField<SharedSettingsSynchedField, TelteVio.Settings>(3u, server.SharedSettings, ProfileType.Shared);
        }

        public void InitializeTutorial()
        {
            // Reads tutorial progress from whatever server snapshot is current at call time;
            // server is null until Initialize has run.
            Tutorial = new TutorialManager(server.ProfileBase.Stats.TutorialProgress);
        }

        public void Release(Action releaseDone)
        {
            // Replaces the in-memory local profile with a fresh default; nothing is written to
            // disk here.
            SingletonMonoBehaviour<ProfileManager>.Instance.ResetLocalProfile();
            
            // Unregistering removes only the synced fields; their containers and any listeners
            // added through RegisterPBaseListener stay in the table.
            UnregisterPBaseSynchedField(Gold, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Gems, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Tickets, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Energy, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(DailyLevels, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(KitchenSpace, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Stats, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Recipes, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Inventory, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Quests, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Events, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Achievements, ProfileType.Cfgl);
            UnregisterPBaseSynchedField(Chests, ProfileType.Cfgl);
            
            UnregisterPBaseSynchedField(SharedSettings, ProfileType.Shared);

            // The callback is not run here. DiffParser calls it after the next update it handles
            // for either profile type, then clears it. A diff whose ChangedFields is null never
            // reaches DiffParser, so the callback stays pending in that case.
            releaseDoneAction = releaseDone;
        }

        private TSyncedField RegisterPBaseSynchedField<TSyncedField, TValue>(uint fieldNumber, Holder<TValue> holder, ProfileType profileType) where TSyncedField : SynchedField<TValue>, new()
        {
            // The new() constraint lets each synced-field subtype be built generically. Initialize
            // binds it to its holder and field number, and ApplyServerValue runs before the field
            // joins the table.
            var temp = new TSyncedField();

            temp.Initialize(holder, fieldNumber);
            temp.ApplyServerValue();

            var currentContainer = pdataBaseChanged.Find(container => container.ProfileType == profileType);

            // The container may already exist because another synced field (Gold, Tickets and Gems
            // share 10) or a listener registered that number first.
            if (currentContainer.FieldsContainer.ContainsKey(fieldNumber))
            {
                currentContainer.FieldsContainer[fieldNumber].AddSyncedField(temp);
            }
            else
            {
                var fieldsContainer = new FieldListenersContainer();
                currentContainer.FieldsContainer.Add(fieldNumber, fieldsContainer);

                fieldsContainer.AddSyncedField(temp);
            }

            return temp;
        }

        private void UnregisterPBaseSynchedField(ISynchedField synchedField, ProfileType profileType)
        {
            var currentContainer = pdataBaseChanged.Find(container => container.ProfileType == profileType);
            // A field number that was never registered is ignored. A container is kept even when
            // its last synced field is removed.
            if (currentContainer.FieldsContainer.ContainsKey(synchedField.FieldNumber))
            {
                currentContainer.FieldsContainer[synchedField.FieldNumber].RemoveSyncedField(synchedField);
            }
        }

        /// <summary>
        /// Listeners are keyed by field number alone, so a Cfgl listener on 10 fires when Gold,
        /// Tickets or Gems change. Creating the container here lets a listener be added before the
        /// matching synced field exists.
        /// </summary>
        public void RegisterPBaseListener(uint field, Action listener, ProfileType profileType)
        {
            var currentContainer = pdataBaseChanged.Find(container => container.ProfileType == profileType);
            if (currentContainer.FieldsContainer.ContainsKey(field))
            {
                currentContainer.FieldsContainer[field].Action += listener;
            }
            else
            {
                var listenersContainer = new FieldListenersContainer();
                listenersContainer.Action += listener;

                currentContainer.FieldsContainer.Add(field, listenersContainer);
            }
        }

        public void UnregisterPBaseListener(uint field, Action listener, ProfileType profileType)
        {
            var currentContainer = pdataBaseChanged.Find(container => container.ProfileType == profileType);
            if (currentContainer.FieldsContainer.ContainsKey(field))
            {
                // Removing a delegate that was never added leaves the multicast unchanged.
                currentContainer.FieldsContainer[field].Action -= listener;
            }
        }

        public void OnCfglDataChanged(PDataGameBase pdata, PDataGameBase pdataDiff)
        {
            // A null diff marks a full snapshot. The stored document is replaced before DiffParser
            // runs, so the holders' update callbacks read from the new object.
            if (pdataDiff == null)
            {
                server.ProfileBase = pdata;
                DiffParser(ProfileType.Cfgl);
            }
            else if (pdataDiff.ChangedFields != null)
            {
                // Partial update: only the listed field numbers are refreshed.
                DiffParser(ProfileType.Cfgl, pdataDiff.ChangedFields.ChangedFields_);
            }
        }

        public void OnPdataSharedChanged(PDataShared pdata, PDataShared pdataDiff)
        {
            // Same flow as OnCfglDataChanged, applied to the shared document.
            if (pdataDiff == null)
            {
                server.ProfileShared = pdata;
                DiffParser(ProfileType.Shared);
            }
            else if (pdataDiff.ChangedFields != null)
            {
                DiffParser(ProfileType.Shared, pdataDiff.ChangedFields.ChangedFields_);
            }
        }

        /// <summary>
        /// A null changedFields means every registered field number in the chosen table is
        /// refreshed.
        /// </summary>
        private void DiffParser(ProfileType profileType, RepeatedField<uint> changedFields = null)
        {
            var currentContainer = pdataBaseChanged.Find(container => container.ProfileType == profileType);
            if (changedFields == null)
            {
                // Two passes: every value is synced first and only then are listeners called. A
                // listener for one field that reads another changed field therefore sees the new
                // value, not a stale one.
                foreach (var fieldListener in currentContainer.FieldsContainer)
                {
                    fieldListener.Value.SyncValues();
                }

                foreach (var fieldListener in currentContainer.FieldsContainer)
                {
                    fieldListener.Value.Action?.Invoke();
                }
                // The pending release callback runs after any handled update, whichever profile
                // type it came from.
                if (releaseDoneAction != null)
                {
                    releaseDoneAction();
                    releaseDoneAction = null;
                }
            }
            else
            {
                // Numbers with no registered container are skipped. A number listed twice is
                // synced twice and its listeners are notified twice.
                foreach (var field in changedFields)
                {
                    if (currentContainer.FieldsContainer.ContainsKey(field))
                    {
                        var synchedFields = currentContainer.FieldsContainer[field];
                        synchedFields.SyncValues();
                    }
                }

                foreach (var field in changedFields)
                {
                    if (currentContainer.FieldsContainer.ContainsKey(field))
                    {
                        var synchedFields = currentContainer.FieldsContainer[field];
                        synchedFields.Action?.Invoke();
                    }
                }

                if (releaseDoneAction != null)
                {
                    releaseDoneAction();
                    releaseDoneAction = null;
                }
            }
        }

        /// <summary>
        /// Sums the configured Value of every improvement whose config type matches, casting each
        /// to int. Arena improvements held in Session take precedence whenever they are non-null;
        /// otherwise the inventory from the server snapshot is used. Example: configs (matching,
        /// 5), (other, 9) and (matching, 3) give 8, and no match gives 0.
        /// </summary>
        public int GetImprovementValue(BelvaTro.ImprovementTypeID improvementType)
        {
            var value = 0;
            var improvements = Session.ArenaRestaurantImprovements ?? server.ProfileBase.Inventory.Improvements;
            foreach (var improvement in improvements)
            {
                var improvementConfig = Game.Configs.Get<ImprovementsConfigEntity>().FindImprovement(improvement.ImprovementID);
                if (improvementConfig.ImprovementTypeID == improvementType)
                {
                    value += (int) improvementConfig.Value;
                }
            }

            return value;
        }

        public enum ProfileType
        {
            Cfgl,
            Shared
        }

        /// <summary>
        /// Per-profile-type table that maps a protobuf field number to the synced fields and
        /// listeners for that number.
        /// </summary>
        private class DiffContainer
        {
            public readonly Dictionary<uint, FieldListenersContainer> FieldsContainer = new Dictionary<uint, FieldListenersContainer>();

            public DiffContainer(ProfileType profileType)
            {
                ProfileType = profileType;
            }

            public ProfileType ProfileType { get; }
        }
    }
}
