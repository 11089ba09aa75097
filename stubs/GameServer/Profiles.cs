// Game server stand-in: the users' profiles. A new profile is built from the balance (the
// InitialParams kitchen and its devices placed by the UnitLocationMap, energy_max of the game
// settings, and NewProfile.json: the tokens a new player starts with); every change bumps the
// profile's version and goes out once as a PDataDiff of the changed fields: in the response that
// answers the user's request, else as an event on the user's socket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlleZo;
using BelvaTro;
using Google.Protobuf;
using TelteVio;
using ZalvoNix;
using Energy = TelteVio.Energy;
using Kitchen = TelteVio.Kitchen;
using DailyLevels = TelteVio.DailyLevels;
using Position = ZalvoNix.Position;
using Reward = ZalvoNix.Reward;
using Version = TelteVio.Version;

namespace GameServer
{
    public static class Profiles
    {
        // PDataGameBase field numbers.
        public const uint FieldVersion = 2, FieldInvites = 3, FieldStats = 5, FieldInventory = 6, FieldKitchens = 7,
            FieldChests = 8, FieldTokens = 10, FieldEnergy = 11, FieldRecipes = 12, FieldAchievements = 14,
            FieldQuests = 16, FieldEvents = 17, FieldDailyLevels = 18;
        // PDataShared field number of the settings.
        public const uint FieldSettings = 3;

        public const string DefaultName = "Chef";

        public static PDataShared NewShared(string userId)
        {
            return new PDataShared
            {
                ChangedFields = new ChangedFields(),
                Settings = new Settings
                {
                    SentRatingToStore = new SentRatingToStore(),
                    RegionData = new RegionData(),
                    NameData = new NameData { Name = DefaultName },
                    LanguageData = new LanguageData(),
                    LinksToSocialNetworksData = new LinksToSocialNetworksData(),
                    DeviceInfo = new TelteVio.DeviceInfo(),
                    CommonInfo = new CommonInfo { UserID = userId },
                    GDPRData = new GDPRData(),
                    ExtendedInfo = new ExtendedInfo { KitchenStats = new KitchenStats() },
                },
            };
        }

        public static PDataGameBase NewBase(Balance balance, string inviteCode, long now)
        {
            var pdata = new PDataGameBase
            {
                ChangedFields = new ChangedFields(),
                Version = new Version { Ver = 1 },
                Invites = new TelteVio.Invites { InviteCode = inviteCode },
                Ads = new Ads(),
                Stats = new Stats
                {
                    LoginUnixTime = (uint)now,
                    AccountCreationTime = (uint)now,
                    Kitchens = new KitchenStats(),
                    ArenaStats = new ArenaStats(),
                },
                Inventory = new Inventory
                {
                    Storage = new Storage(),
                    Restaurants = { new Restaurant { TypeID = RestaurantTypeID.DefaultRestaurant } },
                },
                Kitchens = new KitchenSpace(),
                Chests = new Chests(),
                BattleResults = new BattleResults(),
                Tokens = new Tokens(),
                Energy = new Energy { EnergyCount = balance.Settings.EnergyMax, LastUpdate = now },
                Recipes = new RecipesList(),
                Offers = new Offers(),
                Achievements = new Achievements(),
                Missions = new Missions(),
                Quests = new Quests(),
                Events = new Events(),
                DailyLevels = new DailyLevels { LastCleanupTime = now },
            };
            var initial = balance.Get<ConfigInitialParams>(ConfigDataID.InitialParams);
            if (initial.Kitchens.Count > 0)
            {
                AddKitchen(balance, pdata, initial.Kitchens[0].KitchenTypeID, now);
                pdata.Kitchens.ActiveKitchenID = initial.Kitchens[0].KitchenTypeID;
            }
            Grant(pdata, balance.NewProfile, pdata.Kitchens.ActiveKitchenID);
            return pdata;
        }

        /// <summary>
        /// Opens a kitchen: the small form, its InitialParams devices placed in the order the
        /// UnitLocationMap gives, its level progress and a place in the restaurant.
        /// </summary>
        public static void AddKitchen(Balance balance, PDataGameBase pdata, KitchenTypeID kitchenTypeId, long now)
        {
            var kitchen = new Kitchen { TypeID = kitchenTypeId, Form = KitchenFormID.Small };
            var initial = balance.Get<ConfigInitialParams>(ConfigDataID.InitialParams).Kitchens.FirstOrDefault(k => k.KitchenTypeID == kitchenTypeId);
            if (initial != null)
            {
                foreach (var unit in Place(balance, kitchenTypeId, initial.Devices.Select(d => d.DeviceTypeID)))
                {
                    unit.InventoryID = ++pdata.Inventory.LastInventoryUnitID;
                    kitchen.PositionalUnits.Add(unit);
                }
            }
            pdata.Kitchens.Kitchens.Add(kitchen);
            pdata.Stats.Kitchens.Levels.Add(new LevelsProgress { KitchenTypeID = kitchenTypeId, KitchenForm = KitchenFormID.Small, UpdateTime = now });
            pdata.Inventory.Restaurants[0].KitchenTypeIDs.Add(kitchenTypeId);
        }

        /// <summary>
        /// Devices placed in the order the kitchen's UnitLocationMap gives (the n-th device of a
        /// type at that type's n-th location, else at the default location).
        /// </summary>
        public static List<PositionalUnitEntry> Place(Balance balance, KitchenTypeID kitchenTypeId, IEnumerable<DeviceTypeID> devices)
        {
            var locations = balance.Get<ConfigUnitLocationMap>(ConfigDataID.UnitLocationMap).UnitLocationMap.FirstOrDefault(l => l.KitchenTypeID == kitchenTypeId);
            var placed = new List<PositionalUnitEntry>();
            foreach (var device in devices)
            {
                var order = placed.Count(u => u.UnitTypeID == device) + 1;
                var location = locations == null ? null : locations.UnitLocations.FirstOrDefault(l => l.DeviceTypeID == device && l.OrderNumber == order);
                var position = location != null ? location.PlacementPosition : locations != null ? locations.DefaultUnitLocation : null;
                placed.Add(new PositionalUnitEntry { UnitTypeID = device, Position = (position ?? new Position()).Clone() });
            }
            return placed;
        }

        public static Kitchen FindKitchen(PDataGameBase pdata, uint kitchenTypeId)
        {
            return pdata.Kitchens.Kitchens.FirstOrDefault(k => (uint)k.TypeID == kitchenTypeId);
        }

        public static LevelsProgress FindProgress(PDataGameBase pdata, KitchenTypeID kitchenTypeId)
        {
            return pdata.Stats.Kitchens.Levels.FirstOrDefault(l => l.KitchenTypeID == kitchenTypeId);
        }

        public static long Trophies(User user)
        {
            return user.Base.Stats.Kitchens.Levels.Sum(l => (long)l.Trophies);
        }

        public static ExtendedInfo ExtendedInfo(User user)
        {
            return new ExtendedInfo { KitchenStats = user.Base.Stats.Kitchens.Clone() };
        }

        public static uint TokenCount(PDataGameBase pdata, TokenTypeID type)
        {
            var entry = pdata.Tokens.ActualTokens.FirstOrDefault(t => t.TokenTypeID == type);
            return entry == null ? 0 : entry.Count;
        }

        private static void AddTokens(PDataGameBase pdata, TokenTypeID type, long delta)
        {
            var entry = FindOrAdd(pdata.Tokens.ActualTokens, t => t.TokenTypeID == type, () => new TokenEntry { TokenTypeID = type });
            entry.Count = (uint)Math.Max(0, entry.Count + delta);
        }

        /// <summary>
        /// The list's entry that matches, else a new one added to it.
        /// </summary>
        public static T FindOrAdd<T>(IList<T> list, Func<T, bool> match, Func<T> create)
        {
            var entry = list.FirstOrDefault(match);
            if (entry == null)
            {
                entry = create();
                list.Add(entry);
            }
            return entry;
        }

        public static Recipe FindRecipe(PDataGameBase pdata, RecipeTypeID recipeTypeId)
        {
            return pdata.Recipes.Recipes.FirstOrDefault(r => r.ID == recipeTypeId);
        }

        public static bool CanPay(PDataGameBase pdata, Price price)
        {
            if (price == null)
            {
                return true;
            }
            foreach (var token in price.Tokens.GroupBy(t => t.TokenTypeID))
            {
                if (TokenCount(pdata, token.Key) < token.Sum(t => (long)t.Count))
                {
                    return false;
                }
            }
            foreach (var cards in price.Recipes.GroupBy(r => r.RecipeTypeID))
            {
                var recipe = FindRecipe(pdata, cards.Key);
                if ((recipe == null ? 0 : recipe.Count) < cards.Sum(r => (long)r.Count))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Takes the price out of the tokens (and recipe cards); a price the profile can't pay is
        /// refused with 400 before anything changes. Returns the fields it changed.
        /// </summary>
        public static HashSet<uint> Pay(PDataGameBase pdata, Price price)
        {
            if (!CanPay(pdata, price))
            {
                throw new ApiError(400);
            }
            var fields = new HashSet<uint>();
            if (price == null)
            {
                return fields;
            }
            foreach (var token in price.Tokens)
            {
                AddTokens(pdata, token.TokenTypeID, -(long)token.Count);
                fields.Add(FieldTokens);
            }
            foreach (var cards in price.Recipes)
            {
                FindRecipe(pdata, cards.RecipeTypeID).Count -= cards.Count;
                fields.Add(FieldRecipes);
            }
            return fields;
        }

        /// <summary>
        /// Puts a reward into the profile; units go to the storage of the given kitchen. Returns the
        /// fields it changed.
        /// </summary>
        public static HashSet<uint> Grant(PDataGameBase pdata, Reward reward, KitchenTypeID kitchenTypeId)
        {
            var fields = new HashSet<uint>();
            if (reward == null)
            {
                return fields;
            }
            foreach (var token in reward.Tokens)
            {
                AddTokens(pdata, token.TokenTypeID, token.Count);
                fields.Add(FieldTokens);
            }
            foreach (var unit in reward.Units)
            {
                for (var i = 0; i < unit.Count; i++)
                {
                    pdata.Inventory.Storage.Units.Add(new UnitEntry { UnitTypeID = unit.UnitTypeID, InventoryID = ++pdata.Inventory.LastInventoryUnitID, KitchenTypeID = kitchenTypeId });
                }
                fields.Add(FieldInventory);
            }
            foreach (var unit in reward.ComplexUnits)
            {
                for (var i = 0; i < unit.Count; i++)
                {
                    pdata.Inventory.Storage.ComplexUnits.Add(new ComplexUnitEntry { ComplexUnitTypeID = unit.ComplexUnitTypeID, InventoryID = ++pdata.Inventory.LastInventoryUnitID, KitchenTypeID = kitchenTypeId });
                }
                fields.Add(FieldInventory);
            }
            foreach (var chest in reward.Chests)
            {
                FindOrAdd(pdata.Chests.Chests_, c => c.ChestID == chest.ChestID, () => new ChestEntry { ChestID = chest.ChestID }).Count += chest.Count;
                pdata.Chests.LastChestID = chest.ChestID;
                fields.Add(FieldChests);
            }
            foreach (var cards in reward.Recipes)
            {
                FindOrAdd(pdata.Recipes.Recipes, r => r.ID == cards.RecipeTypeID, () => new Recipe { ID = cards.RecipeTypeID, Level = Math.Max(1, cards.LevelID) }).Count += cards.Count;
                fields.Add(FieldRecipes);
            }
            if (reward.Energy != null && reward.Energy.Count != 0)
            {
                pdata.Energy.EnergyCount += reward.Energy.Count;
                fields.Add(FieldEnergy);
            }
            if (reward.KitchenForm != null && reward.KitchenForm.KitchenFormTypeID != KitchenFormID.None)
            {
                var kitchen = FindKitchen(pdata, (uint)kitchenTypeId);
                if (kitchen != null)
                {
                    kitchen.Form = reward.KitchenForm.KitchenFormTypeID;
                    FindProgress(pdata, kitchenTypeId).KitchenForm = kitchen.Form;
                    fields.Add(FieldKitchens);
                    fields.Add(FieldStats);
                }
            }
            foreach (var improvement in reward.Improvements)
            {
                FindOrAdd(pdata.Inventory.Improvements, i => i.ImprovementID == improvement.ImprovementID, () => new RestaurantImprovements { ImprovementID = improvement.ImprovementID }).Count += improvement.Count;
                fields.Add(FieldInventory);
            }
            return fields;
        }

        /// <summary>
        /// Energy comes back one unit per energy_recovery_time seconds up to energy_max.
        /// </summary>
        public static bool RecoverEnergy(Balance balance, PDataGameBase pdata, long now)
        {
            var settings = balance.Settings;
            var energy = pdata.Energy;
            if (energy.EnergyCount >= settings.EnergyMax || settings.EnergyRecoveryTime <= 0)
            {
                return false;
            }
            var recovered = (now - energy.LastUpdate) / settings.EnergyRecoveryTime;
            if (recovered <= 0)
            {
                return false;
            }
            energy.EnergyCount = (int)Math.Min(settings.EnergyMax, energy.EnergyCount + recovered);
            energy.LastUpdate = energy.EnergyCount >= settings.EnergyMax ? now : energy.LastUpdate + recovered * settings.EnergyRecoveryTime;
            return true;
        }

        /// <summary>
        /// Every PDataGameBase field a diff can carry (all but the changed-fields list).
        /// </summary>
        public static IEnumerable<uint> AllFields()
        {
            return PDataGameBase.Descriptor.Fields.InFieldNumberOrder().Select(f => (uint)f.FieldNumber).Where(n => n > 1);
        }

        /// <summary>
        /// Next version of the user's PDataGameBase: a diff carrying the named fields, pushed as an
        /// ETCfglPDataDiff event unless the response carries it; returns the PDataDiff.
        /// </summary>
        public static ByteString ChangeBase(Call call, User user, IEnumerable<uint> fields, bool push = true)
        {
            user.BaseVersion++;
            user.Base.Version = new Version { Ver = user.BaseVersion };
            var diff = new PDataGameBase { ChangedFields = new ChangedFields() };
            foreach (var number in fields.Append(FieldVersion).Distinct().OrderBy(n => n))
            {
                var field = PDataGameBase.Descriptor.FindFieldByNumber((int)number);
                field.Accessor.SetValue(diff, field.Accessor.GetValue(user.Base));
                diff.ChangedFields.ChangedFields_.Add(number);
            }
            return Push(call, user, ProfileType.GameBase, user.BaseVersion, diff.ToByteString(), push ? EventType.EtcfglPdataDiff : (EventType?)null);
        }

        /// <summary>
        /// Next version of the user's PDataShared (only its settings change), pushed as an
        /// ETProfilesPDataDiff event unless the response carries it; returns the PDataDiff.
        /// </summary>
        public static ByteString ChangeShared(Call call, User user, bool push = true)
        {
            user.SharedVersion++;
            var diff = new PDataShared { ChangedFields = new ChangedFields { ChangedFields_ = { FieldSettings } }, Settings = user.Shared.Settings };
            return Push(call, user, ProfileType.GizmoShared, user.SharedVersion, diff.ToByteString(), push ? EventType.EtprofilesPdataDiff : (EventType?)null);
        }

        private static ByteString Push(Call call, User user, ProfileType type, ulong version, ByteString payload, EventType? eventType)
        {
            var diff = new PDataDiff();
            diff.Diffs.Add((uint)type, new PDataDiff.Types.ProfileDiff { ProfileID = (uint)type, Version = version, Payload = payload, OwnerID = user.UserID });
            var bytes = diff.ToByteString();
            if (eventType != null)
            {
                call.Push(user.UserID, eventType.Value, bytes);
            }
            call.Changed = true;
            return bytes;
        }

        public static ByteString Rewards(params Reward[] rewards)
        {
            var list = new RewardList();
            list.Rewards.AddRange(rewards.Where(r => r != null));
            return list.ToByteString();
        }
    }
}
