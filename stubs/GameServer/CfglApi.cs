// Game server stand-in: the /cfgl calls on the PDataGameBase profile. Each change is made by the
// balance (prices out of the tokens, rewards in) and answered with the PDataDiff the response
// carries (not pushed on the socket too). The matchmaking calls are the arena's (Arena.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelvaTro;
using DradeRix;
using Google.Protobuf;
using TelteVio;
using ZalvoNix;
using Price = ZalvoNix.Price;
using Reward = ZalvoNix.Reward;
using RecipeReward = ZalvoNix.RecipeReward;

namespace GameServer
{
    public static class CfglApi
    {
        private static readonly Random random = new Random();

        public static void Register(Server server)
        {
            server.Rpc<DradeRix.GetProfileRequest>("/cfgl/GetProfile", true, (call, request) =>
            {
                if (Refresh(call, call.User.Base).Count > 0)
                {
                    // A change no diff carried: the next diff skips a version, so the client reloads.
                    call.User.BaseVersion++;
                    call.User.Base.Version = new TelteVio.Version { Ver = call.User.BaseVersion };
                    call.Changed = true;
                }
                var response = new DradeRix.GetProfileResponse();
                var profileType = (uint)ProfileType.GameBase;
                response.Profiles.Add(profileType, new DradeRix.GetProfileResponse.Types.Entry
                {
                    ProfileID = profileType,
                    Version = call.User.BaseVersion,
                    Payload = call.User.Base.ToByteString(),
                });
                return response;
            });
            server.Rpc<MakeInGamePurchaseRequest>("/cfgl/MakeInGamePurchase", true, Purchase);
            server.Rpc<MakeExchangeRequest>("/cfgl/MakeExchange", true, Exchange);
            server.Rpc<OpenChestRequest>("/cfgl/OpenChest", true, OpenChest);
            server.Rpc<GetQuestRewardRequest>("/cfgl/GetQuestReward", true, QuestReward);
            server.Rpc<GetAchievementRewardRequest>("/cfgl/GetAchievementReward", true, AchievementReward);
            server.Rpc<CompleteTutorialLevelsRequest>("/cfgl/CompleteTutorialLevels", true, CompleteTutorialLevels);
            server.Rpc<CompleteTutorialStepsRequest>("/cfgl/CompleteTutorialSteps", true, (call, request) =>
            {
                var progress = call.User.Base.Stats.TutorialProgress;
                foreach (var step in request.TutorialSteps.Select(s => (TutorialStepType)s).Where(s => !progress.Contains(s)))
                {
                    progress.Add(step);
                }
                return new CompleteTutorialStepsResponse { PDataDiff = Change(call, Profiles.FieldStats) };
            });
            server.Rpc<ChangeUnitsPositionsRequest>("/cfgl/ChangeUnitsPositions", true, (call, request) =>
            {
                var kitchen = OwnedKitchen(call, request.KitchenTypeID);
                foreach (var unit in request.Units)
                {
                    if (!kitchen.PositionalUnits.Any(u => u.InventoryID == unit.InventoryID) && !kitchen.PositionalComplexUnits.Any(u => u.InventoryID == unit.InventoryID))
                    {
                        throw new ApiError(400);
                    }
                }
                foreach (var unit in request.Units)
                {
                    var position = new ZalvoNix.Position { X = unit.NewPosition == null ? 0 : unit.NewPosition.X, Y = unit.NewPosition == null ? 0 : unit.NewPosition.Y };
                    foreach (var placed in kitchen.PositionalUnits.Where(u => u.InventoryID == unit.InventoryID))
                    {
                        placed.Position = position;
                        placed.Rotation = unit.Rotation;
                    }
                    foreach (var placed in kitchen.PositionalComplexUnits.Where(u => u.InventoryID == unit.InventoryID))
                    {
                        placed.Position = position;
                        placed.Rotation = unit.Rotation;
                    }
                }
                return new ChangeUnitsPositionsResponse { PDataDiff = Change(call, Profiles.FieldKitchens) };
            });
            server.Rpc<PlaceUnitsToKitchenRequest>("/cfgl/PlaceUnitsToKitchen", true, PlaceUnits);
            server.Rpc<UpgradeRecipeRequest>("/cfgl/UpgradeRecipe", true, UpgradeRecipe);
            server.Rpc<UnlockKitchenRequest>("/cfgl/UnlockKitchen", true, UnlockKitchen);
            server.Rpc<SetActiveKitchenRequest>("/cfgl/SetActiveKitchen", true, (call, request) =>
            {
                OwnedKitchen(call, request.KitchenTypeID);
                call.User.Base.Kitchens.ActiveKitchenID = (KitchenTypeID)request.KitchenTypeID;
                return new SetActiveKitchenResponse { PDataDiff = Change(call, Profiles.FieldKitchens) };
            });
            server.Rpc<SetCharacterRequest>("/cfgl/SetCharacter", true, (call, request) =>
            {
                call.User.Base.Stats.CharacterID = request.CharacterID;
                return new SetCharacterResponse { PDataDiff = Change(call, Profiles.FieldStats) };
            });
            server.Rpc<ReloadProfileRequest>("/cfgl/ReloadProfile", true, (call, request) =>
            {
                Refresh(call, call.User.Base);
                return new ReloadProfileResponse { PDataDiff = Profiles.ChangeBase(call, call.User, Profiles.AllFields(), push: false) };
            });
            server.Rpc<ResetSlotTimersRequest>("/cfgl/ResetSlotTimers", true, (call, request) =>
            {
                call.User.Base.Quests.Slots.Clear();
                RefreshQuests(call.Balance, call.User.Base, call.Now);
                return new ResetSlotTimersResponse { PDataDiff = Change(call, Profiles.FieldQuests) };
            });
            server.Rpc<AddAllKitchenRecipesRequest>("/cfgl/AddAllKitchenRecipes", true, (call, request) =>
            {
                OwnedKitchen(call, request.KitchenTypeID);
                var reward = new Reward();
                foreach (var recipe in KitchenRecipes(call.Balance, (KitchenTypeID)request.KitchenTypeID).Where(r => Profiles.FindRecipe(call.User.Base, r) == null))
                {
                    reward.Recipes.Add(new RecipeReward { RecipeTypeID = recipe, Count = 1 });
                }
                return new AddAllKitchenRecipesResponse { PDataDiff = Change(call, Profiles.Grant(call.User.Base, reward, (KitchenTypeID)request.KitchenTypeID)) };
            });
            server.Rpc<PromoteKitchenLevelRequest>("/cfgl/PromoteKitchenLevel", true, (call, request) =>
            {
                OwnedKitchen(call, request.KitchenTypeID);
                var kitchenTypeId = (KitchenTypeID)request.KitchenTypeID;
                var progress = Profiles.FindProgress(call.User.Base, kitchenTypeId);
                var levels = Levels(call.Balance, kitchenTypeId);
                if (progress.LastLevelIndex >= levels.Count)
                {
                    throw new ApiError(400);
                }
                var fields = PassLevels(call, call.User.Base, kitchenTypeId, progress.LastLevelIndex).Item1;
                if (request.NeedAddChallenge)
                {
                    var challenge = Profiles.FindOrAdd(call.User.Base.Stats.Challenges, c => c.KitchenTypeID == kitchenTypeId, () => new Challenge { KitchenTypeID = kitchenTypeId });
                    challenge.LevelIndexes.Add(progress.LastLevelIndex - 1);
                }
                return new PromoteKitchenLevelResponse { PDataDiff = Change(call, fields) };
            });
            server.Rpc<PromoteKitchenLevelRequest>("/cfgl/PromoteDailyKitchenLevel", true, (call, request) =>
            {
                OwnedKitchen(call, request.KitchenTypeID);
                var slots = call.User.Base.DailyLevels.DailySlots.FirstOrDefault(d => (uint)d.KitchenTypeID == request.KitchenTypeID);
                var slot = slots == null ? null : slots.KitchenSlots.FirstOrDefault(s => !s.IsCompleted);
                if (slot == null)
                {
                    throw new ApiError(400);
                }
                slot.IsCompleted = true;
                return new PromoteKitchenLevelResponse { PDataDiff = Change(call, Profiles.FieldDailyLevels) };
            });
            server.Rpc<ActivateDailySlotsRequest>("/cfgl/ActivateDailySlots", true, (call, request) =>
            {
                OwnedKitchen(call, request.KitchenTypeID);
                call.User.Base.DailyLevels.DailySlots.Remove(call.User.Base.DailyLevels.DailySlots.FirstOrDefault(d => (uint)d.KitchenTypeID == request.KitchenTypeID));
                RefreshDailyLevels(call.Balance, call.User.Base, call.Now);
                return new ActivateDailySlotsResponse { PDataDiff = Change(call, Profiles.FieldDailyLevels) };
            });
            server.Rpc<AddChestsRequest>("/cfgl/AddChests", true, (call, request) =>
            {
                if (!call.Balance.Get<ConfigChestTypes>(ConfigDataID.ChestTypes).ChestTypes.Any(c => c.ChestID == request.ChestID))
                {
                    throw new ApiError(400);
                }
                var reward = new Reward { Chests = { new Chest { ChestID = request.ChestID, Count = request.Count } } };
                return new AddChestsResponse { PDataDiff = Change(call, Profiles.Grant(call.User.Base, reward, call.User.Base.Kitchens.ActiveKitchenID)) };
            });
            server.Rpc<ChangeResourceValueRequest>("/cfgl/ChangeResourceValue", true, (call, request) =>
            {
                var reward = new Reward();
                reward.Tokens.AddRange(request.Tokens.Select(t => new Token { TokenTypeID = (TokenTypeID)t.TokenTypeID, Count = t.Count }));
                reward.Recipes.AddRange(request.Recipes.Select(r => new RecipeReward { RecipeTypeID = (RecipeTypeID)r.RecipeTypeID, Count = r.Count }));
                if (request.Energy != null)
                {
                    reward.Energy = new ZalvoNix.Energy { Count = Math.Max(request.Energy.Count, -call.User.Base.Energy.EnergyCount) };
                }
                return new ChangeResourceValueResponse { PDataDiff = Change(call, Profiles.Grant(call.User.Base, reward, call.User.Base.Kitchens.ActiveKitchenID)) };
            });
        }

        /// <summary>
        /// The diff of the changed fields (and the achievements when their progress moved with
        /// them) for the response.
        /// </summary>
        private static ByteString Change(Call call, params uint[] fields)
        {
            return Change(call, (IEnumerable<uint>)fields);
        }

        private static ByteString Change(Call call, IEnumerable<uint> fields)
        {
            var all = new HashSet<uint>(fields);
            if (UpdateAchievements(call.Balance, call.User.Base))
            {
                all.Add(Profiles.FieldAchievements);
            }
            return Profiles.ChangeBase(call, call.User, all, push: false);
        }

        private static Kitchen OwnedKitchen(Call call, uint kitchenTypeId)
        {
            var kitchen = Profiles.FindKitchen(call.User.Base, kitchenTypeId);
            if (kitchen == null)
            {
                throw new ApiError(400);
            }
            return kitchen;
        }

        public static List<LevelConfig> Levels(Balance balance, KitchenTypeID kitchenTypeId)
        {
            var kitchen = balance.Levels.LevelData.FirstOrDefault(k => k.KitchenID == kitchenTypeId);
            return kitchen == null ? new List<LevelConfig>() : kitchen.Levels.ToList();
        }

        private static List<RecipeTypeID> KitchenRecipes(Balance balance, KitchenTypeID kitchenTypeId)
        {
            var collection = balance.Get<ConfigRecipeCollection>(ConfigDataID.CollectionRecipes).Collections.FirstOrDefault(c => c.CollectionTypeID == kitchenTypeId);
            return collection == null ? new List<RecipeTypeID>() : collection.Recipes.ToList();
        }

        /// <summary>
        /// Passes the kitchen's levels up to the given index: each one's reward goes in. One code
        /// for the tutorial's levels, the promotion and the arena's won levels.
        /// </summary>
        public static Tuple<HashSet<uint>, List<Reward>> PassLevels(Call call, PDataGameBase pdata, KitchenTypeID kitchenTypeId, uint lastIndex)
        {
            var progress = Profiles.FindProgress(pdata, kitchenTypeId);
            var levels = Levels(call.Balance, kitchenTypeId);
            var fields = new HashSet<uint> { Profiles.FieldStats };
            var rewards = new List<Reward>();
            for (var index = progress.LastLevelIndex; index <= lastIndex && index < levels.Count; index++)
            {
                fields.UnionWith(Profiles.Grant(pdata, levels[(int)index].Reward, kitchenTypeId));
                rewards.Add(levels[(int)index].Reward);
                progress.LastLevelIndex = index + 1;
            }
            progress.UpdateTime = call.Now;
            // Past the kitchen's last level its daily levels enter the profile.
            if (RefreshDailyLevels(call.Balance, pdata, call.Now))
            {
                fields.Add(Profiles.FieldDailyLevels);
            }
            return Tuple.Create(fields, rewards);
        }

        private static IMessage CompleteTutorialLevels(Call call, CompleteTutorialLevelsRequest request)
        {
            OwnedKitchen(call, request.KitchenTypeID);
            var kitchenTypeId = (KitchenTypeID)request.KitchenTypeID;
            var levels = Levels(call.Balance, kitchenTypeId);
            var index = levels.FindIndex(l => l.Id == request.LastLevelID);
            var progress = Profiles.FindProgress(call.User.Base, kitchenTypeId);
            if (index < progress.LastLevelIndex || index >= call.Balance.Settings.MaxTutorialLevel)
            {
                throw new ApiError(400);
            }
            var passed = PassLevels(call, call.User.Base, kitchenTypeId, (uint)index);
            return new CompleteTutorialLevelsResponse { Rewards = Profiles.Rewards(passed.Item2.ToArray()), PDataDiff = Change(call, passed.Item1) };
        }

        /// <summary>
        /// The shop content named by the extra params (device, interior, kitchen form, kitchen or
        /// complex device), or the lot of the shop config named by LotTypeID.
        /// </summary>
        private static IMessage Purchase(Call call, MakeInGamePurchaseRequest request)
        {
            var pdata = call.User.Base;
            var content = call.Balance.ShopContent;
            var extra = request.ExtraParams;
            if (extra == null)
            {
                var lot = call.Balance.Get<ConfigShop>(ConfigDataID.Shop).InternalLotTypes.FirstOrDefault(l => l.LotTypeID == request.LotTypeID || l.ProductID == request.LotTypeID);
                if (string.IsNullOrEmpty(request.LotTypeID) || lot == null)
                {
                    throw new ApiError(400);
                }
                var lotFields = Profiles.Pay(pdata, lot.Price);
                lotFields.UnionWith(Profiles.Grant(pdata, lot.Reward, pdata.Kitchens.ActiveKitchenID));
                return new MakeInGamePurchaseResponse { Rewards = Profiles.Rewards(lot.Reward), PDataDiff = Change(call, lotFields) };
            }

            var kitchenTypeId = (KitchenTypeID)extra.KitchenTypeID;
            var reward = new Reward();
            HashSet<uint> fields;
            switch ((InGamePurchaseContentType)extra.ContentType)
            {
                case InGamePurchaseContentType.Device:
                {
                    var stats = pdata.Stats.Devices.FirstOrDefault(d => d.KitchenTypeID == kitchenTypeId && (uint)d.DeviceTypeID == extra.ContentTypeID);
                    var item = Tier(call, content.Devices.Where(d => (uint)d.DeviceTypeID == extra.ContentTypeID), d => d.RequiredParams, kitchenTypeId, stats == null ? 0 : stats.Count);
                    fields = Profiles.Pay(pdata, item.Price);
                    reward.MergeFrom(item.Reward);
                    reward.Units.Add(new Unit { UnitTypeID = item.DeviceTypeID, Count = 1 });
                    if (stats == null)
                    {
                        stats = new DeviceShopStats { KitchenTypeID = kitchenTypeId, DeviceTypeID = item.DeviceTypeID };
                        pdata.Stats.Devices.Add(stats);
                    }
                    stats.Count++;
                    break;
                }
                case InGamePurchaseContentType.Improvement:
                {
                    var item = content.Interiors.FirstOrDefault(i => (uint)i.InteriorTypeID == extra.ContentTypeID);
                    if (item == null)
                    {
                        throw new ApiError(400);
                    }
                    fields = Profiles.Pay(pdata, item.Price);
                    reward.MergeFrom(item.Reward);
                    var stats = Profiles.FindOrAdd(pdata.Stats.InteriorItems, i => i.InteriorTypeID == item.InteriorTypeID, () => new InteriorItemsShopStats { KitchenTypeID = kitchenTypeId, InteriorTypeID = item.InteriorTypeID });
                    stats.Count++;
                    foreach (var improvement in reward.Improvements)
                    {
                        uint count;
                        stats.Improvements.TryGetValue(improvement.ImprovementID, out count);
                        stats.Improvements[improvement.ImprovementID] = count + improvement.Count;
                    }
                    break;
                }
                case InGamePurchaseContentType.KitchenForm:
                {
                    var kitchen = OwnedKitchen(call, extra.KitchenTypeID);
                    var item = Tier(call, content.KitchenForms.Where(f => (uint)f.KitchenFormID == extra.ContentTypeID), f => f.RequiredParams, kitchenTypeId, 0);
                    if (kitchen.Form >= item.KitchenFormID)
                    {
                        throw new ApiError(400);
                    }
                    fields = Profiles.Pay(pdata, item.Price);
                    reward.MergeFrom(item.Reward);
                    reward.KitchenForm = new KitchenForm { KitchenFormTypeID = item.KitchenFormID };
                    break;
                }
                case InGamePurchaseContentType.Kitchen:
                {
                    // BuyKitchenWindow names the kitchen by KitchenTypeID alone.
                    var item = KitchenOnSale(call, extra.KitchenTypeID);
                    fields = Profiles.Pay(pdata, item.Price);
                    kitchenTypeId = item.KitchenTypeID;
                    Profiles.AddKitchen(call.Balance, pdata, kitchenTypeId, call.Now);
                    RefreshDailyLevels(call.Balance, pdata, call.Now);
                    reward.MergeFrom(item.Reward);
                    fields.UnionWith(new[] { Profiles.FieldKitchens, Profiles.FieldStats, Profiles.FieldInventory, Profiles.FieldDailyLevels });
                    break;
                }
                case InGamePurchaseContentType.ComplexDevice:
                {
                    // Nothing on the client places a complex unit from the storage, so it goes
                    // straight to the position the purchase names.
                    var kitchen = OwnedKitchen(call, extra.KitchenTypeID);
                    var stats = pdata.Stats.ComplexDevices.FirstOrDefault(d => d.KitchenTypeID == kitchenTypeId && (uint)d.ComplexDeviceTypeID == extra.ContentTypeID);
                    var item = Tier(call, content.ComplexDevices.Where(d => (uint)d.ComplexDeviceID == extra.ContentTypeID), d => d.RequiredParams, kitchenTypeId, stats == null ? 0 : stats.Count);
                    if (extra.ContentPosition == null)
                    {
                        throw new ApiError(400);
                    }
                    fields = Profiles.Pay(pdata, item.Price);
                    reward.MergeFrom(item.Reward);
                    kitchen.PositionalComplexUnits.Add(new PositionalComplexUnitEntry
                    {
                        ComplexUnitTypeID = item.ComplexDeviceID,
                        InventoryID = ++pdata.Inventory.LastInventoryUnitID,
                        Position = new ZalvoNix.Position { X = extra.ContentPosition.X, Y = extra.ContentPosition.Y },
                        Rotation = extra.Rotation,
                    });
                    if (stats == null)
                    {
                        stats = new ComplexDeviceShopStats { KitchenTypeID = kitchenTypeId, ComplexDeviceTypeID = item.ComplexDeviceID };
                        pdata.Stats.ComplexDevices.Add(stats);
                    }
                    stats.Count++;
                    fields.UnionWith(new[] { Profiles.FieldKitchens, Profiles.FieldInventory });
                    break;
                }
                default:
                    throw new ApiError(400);
            }
            fields.Add(Profiles.FieldStats);
            fields.UnionWith(Profiles.Grant(pdata, reward, kitchenTypeId));
            return new MakeInGamePurchaseResponse { Rewards = Profiles.Rewards(reward), PDataDiff = Change(call, fields) };
        }

        /// <summary>
        /// Shop entries of one content in one kitchen are purchase tiers: the one after those
        /// bought, once the kitchen has its form and level.
        /// </summary>
        private static T Tier<T>(Call call, IEnumerable<T> entries, Func<T, RequiredParams> required, KitchenTypeID kitchenTypeId, uint bought) where T : class
        {
            var kitchen = OwnedKitchen(call, (uint)kitchenTypeId);
            var progress = Profiles.FindProgress(call.User.Base, kitchenTypeId);
            var item = entries.Where(e => required(e) != null && required(e).KitchenTypeID == kitchenTypeId).Skip((int)bought).FirstOrDefault();
            if (item == null || kitchen.Form < required(item).KitchenFormID || progress.LastLevelIndex < required(item).KitchenLevel)
            {
                throw new ApiError(400);
            }
            return item;
        }

        /// <summary>
        /// Gems for gold or energy (the rate is what one gem gives) or for recipe cards (the rate,
        /// by the recipe's rarity, is what one card costs). The client's expected price and reward
        /// must be what the rates give.
        /// </summary>
        private static IMessage Exchange(Call call, MakeExchangeRequest request)
        {
            var pdata = call.User.Base;
            var type = (ExchangeType)request.ExchangeType;
            var price = Price.Parser.ParseFrom(request.ExpectedPrice);
            var expected = Reward.Parser.ParseFrom(request.ExpectedReward);
            var rates = call.Balance.Get<ConfigExchangeRates>(ConfigDataID.ExchangeRates).ExchangeRates;
            var gems = price.Tokens.Where(t => t.TokenTypeID == TokenTypeID.Gem).Sum(t => (long)t.Count);
            var reward = new Reward();
            switch (type)
            {
                case ExchangeType.GemToGold:
                case ExchangeType.GemToEnergy:
                {
                    var rate = rates.FirstOrDefault(r => r.ExchangeType == type);
                    if (rate == null || gems <= 0)
                    {
                        throw new ApiError(400);
                    }
                    var amount = (long)Math.Round(gems * rate.Value);
                    if (type == ExchangeType.GemToGold)
                    {
                        reward.Tokens.Add(new Token { TokenTypeID = TokenTypeID.Gold, Count = (uint)amount });
                    }
                    else
                    {
                        reward.Energy = new ZalvoNix.Energy { Count = (int)amount };
                    }
                    break;
                }
                case ExchangeType.GemToRecipe:
                {
                    long cost = 0;
                    foreach (var cards in expected.Recipes)
                    {
                        var rarity = call.Balance.Get<ConfigRecipeParams>(ConfigDataID.RecipeParams).RecipeParams.FirstOrDefault(p => p.RecipeTypeID == cards.RecipeTypeID);
                        var rate = rarity == null ? null : rates.FirstOrDefault(r => r.ExchangeType == type && r.SubType == (int)rarity.RarityTypeID);
                        if (rate == null)
                        {
                            throw new ApiError(400);
                        }
                        cost += (long)(rate.Value * cards.Count);
                        reward.Recipes.Add(new RecipeReward { RecipeTypeID = cards.RecipeTypeID, Count = cards.Count });
                    }
                    if (reward.Recipes.Count == 0 || cost != gems)
                    {
                        throw new ApiError(400);
                    }
                    break;
                }
                default:
                    throw new ApiError(400);
            }
            if (!expected.Tokens.SequenceEqual(reward.Tokens) || (expected.Energy ?? new ZalvoNix.Energy()).Count != (reward.Energy ?? new ZalvoNix.Energy()).Count)
            {
                throw new ApiError(400);
            }
            var paid = new Price { Tokens = { new Token { TokenTypeID = TokenTypeID.Gem, Count = (uint)gems } } };
            var fields = Profiles.Pay(pdata, paid);
            fields.UnionWith(Profiles.Grant(pdata, reward, pdata.Kitchens.ActiveKitchenID));
            return new MakeExchangeResponse { Rewards = Profiles.Rewards(reward), PDataDiff = Change(call, fields) };
        }

        /// <summary>
        /// Opens one chest of the profile: its ChestParams (in turn by SeqNumber) give slots of
        /// cards of a rarity, drawn from the recipes of the chest's area (its kitchen).
        /// </summary>
        private static IMessage OpenChest(Call call, OpenChestRequest request)
        {
            var pdata = call.User.Base;
            var entry = pdata.Chests.Chests_.FirstOrDefault(c => c.ChestID == request.ChestID && c.Count > 0);
            var chest = call.Balance.Get<ConfigChestTypes>(ConfigDataID.ChestTypes).ChestTypes.FirstOrDefault(c => c.ChestID == request.ChestID);
            var sequence = chest == null ? new List<ChestParams>() : call.Balance.Get<ConfigChestParams>(ConfigDataID.ChestParamsTypes).ChestParams
                .Where(p => p.ChestTypeID == chest.ChestTypeID).OrderBy(p => p.SeqNumber).ToList();
            if (entry == null || sequence.Count == 0)
            {
                throw new ApiError(400);
            }
            var chestParams = sequence[entry.SeqIndex % sequence.Count];
            entry.SeqIndex++;
            entry.Count--;

            var recipeParams = call.Balance.Get<ConfigRecipeParams>(ConfigDataID.RecipeParams).RecipeParams;
            var area = KitchenRecipes(call.Balance, (KitchenTypeID)chest.AreaID);
            var rewards = new List<Reward>();
            var fields = new HashSet<uint> { Profiles.FieldChests, Profiles.FieldStats };
            foreach (var slot in chestParams.ChestSlots)
            {
                var pool = recipeParams.Where(p => p.RarityTypeID == slot.RarityTypeID && (area.Count == 0 || area.Contains(p.RecipeTypeID))).Select(p => p.RecipeTypeID).ToList();
                var owned = pool.Where(r => Profiles.FindRecipe(pdata, r) != null).ToList();
                var preferred = slot.SlotTypeID == SlotTypeID.NewSlot ? pool.Except(owned).ToList() : slot.SlotTypeID == SlotTypeID.OldSlot ? owned : pool;
                if (preferred.Count > 0)
                {
                    pool = preferred;
                }
                if (pool.Count == 0 || slot.Count == 0)
                {
                    continue;
                }
                var reward = new Reward { Recipes = { new RecipeReward { RecipeTypeID = pool[random.Next(pool.Count)], Count = slot.Count } } };
                fields.UnionWith(Profiles.Grant(pdata, reward, pdata.Kitchens.ActiveKitchenID));
                rewards.Add(reward);
            }
            pdata.Stats.OpenChest++;
            return new OpenChestResponse { Rewards = Profiles.Rewards(rewards.ToArray()), PDataDiff = Change(call, fields) };
        }

        private static IMessage QuestReward(Call call, GetQuestRewardRequest request)
        {
            var pdata = call.User.Base;
            var slot = pdata.Quests.Slots.FirstOrDefault(s => s.SlotID == request.SlotID);
            var quest = slot == null ? null : slot.CurrentActiveQuests.FirstOrDefault(q => q.IsCompleted && !q.IsRewardReceived);
            var config = quest == null ? null : call.Balance.Get<ConfigQuestTypes>(ConfigDataID.QuestTypes).QuestTypes.FirstOrDefault(q => q.QuestID == quest.QuestID);
            if (config == null)
            {
                throw new ApiError(400);
            }
            quest.IsRewardReceived = true;
            slot.LastUpdate = call.Now;
            var fields = Profiles.Grant(pdata, config.Reward, pdata.Kitchens.ActiveKitchenID);
            fields.Add(Profiles.FieldQuests);
            return new GetQuestRewardResponse { Rewards = Profiles.Rewards(config.Reward), PDataDiff = Change(call, fields) };
        }

        /// <summary>
        /// AchievementTypeID is the base id * 10000 + the rank; a claimed rank moves the entry on
        /// to the next one.
        /// </summary>
        private static IMessage AchievementReward(Call call, GetAchievementRewardRequest request)
        {
            var pdata = call.User.Base;
            var progress = pdata.Achievements.Progress.FirstOrDefault(p => p.AchievementTypeID == request.AchievementTypeID);
            var type = call.Balance.Get<ConfigAchievementTypes>(ConfigDataID.AchievementTypes).AchievementTypes.FirstOrDefault(t => t.BaseAchievementID == request.AchievementTypeID / 10000);
            var rank = (int)(request.AchievementTypeID % 10000);
            if (progress == null || type == null || !progress.IsCompleted || progress.IsRewardReceived || rank >= type.Ranks.Count)
            {
                throw new ApiError(400);
            }
            var reward = type.Ranks[rank].Reward;
            var fields = Profiles.Grant(pdata, reward, pdata.Kitchens.ActiveKitchenID);
            if (rank + 1 < type.Ranks.Count)
            {
                progress.AchievementTypeID++;
                progress.IsCompleted = false;
            }
            else
            {
                progress.IsRewardReceived = true;
            }
            UpdateAchievements(call.Balance, pdata);
            fields.Add(Profiles.FieldAchievements);
            return new GetAchievementRewardResponse { Rewards = Profiles.Rewards(reward), PDataDiff = Change(call, fields) };
        }

        /// <summary>
        /// Moves units from the storage into the kitchen at the given cells.
        /// </summary>
        private static IMessage PlaceUnits(Call call, PlaceUnitsToKitchenRequest request)
        {
            var storage = call.User.Base.Inventory.Storage;
            var kitchen = OwnedKitchen(call, request.KitchenTypeID);
            if (request.Units.Any(u => !storage.Units.Any(s => s.InventoryID == u.InventoryID) && !storage.ComplexUnits.Any(s => s.InventoryID == u.InventoryID))
                || request.Units.Select(u => u.InventoryID).Distinct().Count() != request.Units.Count)
            {
                throw new ApiError(400);
            }
            foreach (var placed in request.Units)
            {
                var position = new ZalvoNix.Position { X = placed.PlacedPosition == null ? 0 : placed.PlacedPosition.X, Y = placed.PlacedPosition == null ? 0 : placed.PlacedPosition.Y };
                var unit = storage.Units.FirstOrDefault(s => s.InventoryID == placed.InventoryID);
                if (unit != null)
                {
                    storage.Units.Remove(unit);
                    kitchen.PositionalUnits.Add(new PositionalUnitEntry { UnitTypeID = unit.UnitTypeID, InventoryID = unit.InventoryID, Position = position, Rotation = placed.Rotation });
                    continue;
                }
                var complex = storage.ComplexUnits.First(s => s.InventoryID == placed.InventoryID);
                storage.ComplexUnits.Remove(complex);
                kitchen.PositionalComplexUnits.Add(new PositionalComplexUnitEntry { ComplexUnitTypeID = complex.ComplexUnitTypeID, InventoryID = complex.InventoryID, Position = position, Rotation = placed.Rotation });
            }
            return new PlaceUnitsToKitchenResponse { PDataDiff = Change(call, Profiles.FieldInventory, Profiles.FieldKitchens) };
        }

        /// <summary>
        /// The recipe's level of RecipeUpgrades (as the client reads it: LevelID is the level the
        /// upgrade starts from): its price (tokens and cards of the recipe) goes out, its reward
        /// comes in, and the recipe goes one level up.
        /// </summary>
        private static IMessage UpgradeRecipe(Call call, UpgradeRecipeRequest request)
        {
            var pdata = call.User.Base;
            var recipe = Profiles.FindRecipe(pdata, (RecipeTypeID)request.RecipeTypeID);
            var upgrade = call.Balance.Get<ConfigRecipeUpgrades>(ConfigDataID.RecipeUpgrades).RecipeUpgrades.FirstOrDefault(u => (uint)u.RecipeTypeID == request.RecipeTypeID);
            var level = recipe == null || upgrade == null ? null : upgrade.Levels.FirstOrDefault(l => l.LevelID == recipe.Level);
            if (level == null)
            {
                throw new ApiError(400);
            }
            var fields = Profiles.Pay(pdata, level.Price);
            recipe.Level = level.LevelID + 1;
            fields.UnionWith(Profiles.Grant(pdata, level.Reward, pdata.Kitchens.ActiveKitchenID));
            fields.Add(Profiles.FieldRecipes);
            return new UpgradeRecipeResponse { PDataDiff = Change(call, fields) };
        }

        /// <summary>
        /// The shop's kitchen not owned yet, once its required kitchen level is reached.
        /// </summary>
        private static ShopKitchen KitchenOnSale(Call call, uint kitchenTypeId)
        {
            var pdata = call.User.Base;
            var item = call.Balance.ShopContent.Kitchens.FirstOrDefault(k => (uint)k.KitchenTypeID == kitchenTypeId);
            var required = item == null ? null : item.RequiredParams;
            var progress = required == null ? null : Profiles.FindProgress(pdata, required.KitchenTypeID);
            if (item == null || Profiles.FindKitchen(pdata, kitchenTypeId) != null
                || (required != null && required.KitchenTypeID != KitchenTypeID.KitchenNone && (progress == null || progress.LastLevelIndex < required.KitchenLevel)))
            {
                throw new ApiError(400);
            }
            return item;
        }

        /// <summary>
        /// Opens a kitchen without payment once the shop's required kitchen level is reached.
        /// </summary>
        private static IMessage UnlockKitchen(Call call, UnlockKitchenRequest request)
        {
            var pdata = call.User.Base;
            var item = KitchenOnSale(call, request.KitchenID);
            Profiles.AddKitchen(call.Balance, pdata, item.KitchenTypeID, call.Now);
            RefreshDailyLevels(call.Balance, pdata, call.Now);
            return new UnlockKitchenResponse { PDataDiff = Change(call, Profiles.FieldKitchens, Profiles.FieldStats, Profiles.FieldInventory, Profiles.FieldDailyLevels) };
        }

        /// <summary>
        /// What time changes: energy recovery, quest slots, daily levels, special coop event slots.
        /// Returns the fields it changed.
        /// </summary>
        public static HashSet<uint> Refresh(Call call, PDataGameBase pdata)
        {
            var fields = new HashSet<uint>();
            if (Profiles.RecoverEnergy(call.Balance, pdata, call.Now))
            {
                fields.Add(Profiles.FieldEnergy);
            }
            if (RefreshQuests(call.Balance, pdata, call.Now))
            {
                fields.Add(Profiles.FieldQuests);
            }
            if (RefreshDailyLevels(call.Balance, pdata, call.Now))
            {
                fields.Add(Profiles.FieldDailyLevels);
            }
            if (RefreshEvents(call.Balance, pdata, call.Now))
            {
                fields.Add(Profiles.FieldEvents);
            }
            if (UpdateAchievements(call.Balance, pdata))
            {
                fields.Add(Profiles.FieldAchievements);
            }
            return fields;
        }

        /// <summary>
        /// One slot per QuestSlotTypes entry, holding a quest of the slot's type; a new quest comes
        /// when the slot's DurationTime has run since its last update, or its UpdateOn time of day
        /// has passed.
        /// </summary>
        private static bool RefreshQuests(Balance balance, PDataGameBase pdata, long now)
        {
            var changed = false;
            var quests = balance.Get<ConfigQuestTypes>(ConfigDataID.QuestTypes).QuestTypes;
            foreach (var config in balance.Get<ConfigSlotType>(ConfigDataID.QuestSlotTypes).SlotTypes)
            {
                var candidates = quests.Where(q => q.QuestTypeID == config.QuestTypeID).ToList();
                if (candidates.Count == 0)
                {
                    continue;
                }
                var slot = pdata.Quests.Slots.FirstOrDefault(s => s.SlotID == config.SlotNumber);
                if (slot != null && !SlotExpired(config.Tparams, slot.LastUpdate, now))
                {
                    continue;
                }
                if (slot == null)
                {
                    slot = new SlotEntity { SlotID = config.SlotNumber };
                    pdata.Quests.Slots.Add(slot);
                }
                var previous = slot.CurrentActiveQuests.Count == 0 ? -1 : candidates.FindIndex(q => q.QuestID == slot.CurrentActiveQuests[0].QuestID);
                slot.CurrentActiveQuests.Clear();
                slot.CurrentActiveQuests.Add(new QuestProgress { QuestID = candidates[(previous + 1) % candidates.Count].QuestID });
                slot.LastUpdate = now;
                changed = true;
            }
            return changed;
        }

        private static bool SlotExpired(TimeParams time, long lastUpdate, long now)
        {
            DateTime clock;
            if (time == null)
            {
                return false;
            }
            if (DateTime.TryParseExact(time.DurationTime, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
            {
                var duration = (long)clock.TimeOfDay.TotalSeconds;
                return duration > 0 && now - lastUpdate >= duration;
            }
            if (DateTime.TryParseExact(time.UpdateOn, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
            {
                var today = now - now % 86400 + (long)clock.TimeOfDay.TotalSeconds;
                var last = today <= now ? today : today - 86400;
                return lastUpdate < last;
            }
            return false;
        }

        /// <summary>
        /// Each owned kitchen past its last level holds today's daily levels of the DailySchedule; a
        /// new day brings the new day's levels.
        /// </summary>
        private static bool RefreshDailyLevels(Balance balance, PDataGameBase pdata, long now)
        {
            var daily = pdata.DailyLevels;
            var changed = false;
            if (daily.LastCleanupTime / 86400 != now / 86400)
            {
                daily.DailySlots.Clear();
                daily.LastCleanupTime = now;
                changed = true;
            }
            var weekDay = (WeekDay)(int)DateTimeOffset.FromUnixTimeSeconds(now).UtcDateTime.DayOfWeek;
            foreach (var kitchen in pdata.Kitchens.Kitchens.Where(k => !daily.DailySlots.Any(d => d.KitchenTypeID == k.TypeID)
                && Profiles.FindProgress(pdata, k.TypeID) != null && Profiles.FindProgress(pdata, k.TypeID).LastLevelIndex >= Levels(balance, k.TypeID).Count))
            {
                var schedule = balance.Get<ConfigDailySchedule>(ConfigDataID.DailySchedule).Schedule.FirstOrDefault(s => s.KitchenTypeID == kitchen.TypeID);
                var today = schedule == null ? null : schedule.DailyLevels.FirstOrDefault(d => d.WeekDay == weekDay);
                var slots = new DailyKitchenLevels { KitchenTypeID = kitchen.TypeID };
                foreach (var levelId in today == null ? new List<uint>() : today.Levels.ToList())
                {
                    slots.KitchenSlots.Add(new DailyLevelSlotEntity { LevelID = levelId });
                }
                daily.DailySlots.Add(slots);
                changed = true;
            }
            return changed;
        }

        /// <summary>
        /// The daily level of the kitchen's first open slot today; null when none is left.
        /// </summary>
        public static LevelConfig DailyLevel(Balance balance, PDataGameBase pdata, KitchenTypeID kitchenTypeId)
        {
            var slots = pdata.DailyLevels.DailySlots.FirstOrDefault(d => d.KitchenTypeID == kitchenTypeId);
            var slot = slots == null ? null : slots.KitchenSlots.FirstOrDefault(s => !s.IsCompleted);
            var levels = slot == null ? null : balance.Get<ConfigDailyLevels>(ConfigDataID.Daily).LevelData.FirstOrDefault(k => k.KitchenID == kitchenTypeId);
            return levels == null ? null : levels.Levels.FirstOrDefault(l => l.Id == slot.LevelID);
        }

        /// <summary>
        /// A special coop event slot is in the profile while one of its StartTimes (seconds of the
        /// day) has begun and the event's Duration has not run out; EventSeqIdx counts the starts,
        /// so the slot's EventSeq goes round.
        /// </summary>
        private static bool RefreshEvents(Balance balance, PDataGameBase pdata, long now)
        {
            var changed = false;
            var events = balance.Get<ConfigSpecialCoopEvents>(ConfigDataID.SpecialCoopEvents).Events;
            foreach (var config in balance.Get<ConfigSpecialCoopEventsSlots>(ConfigDataID.SpecialCoopEventsSlots).EventSlots)
            {
                var slot = pdata.Events.Slots.FirstOrDefault(s => s.EventTypeID == config.EventTypeID);
                EventSlotEntity current = null;
                var starts = config.StartTimes.Count;
                for (var day = now / 86400 - 1; day <= now / 86400 && config.EventSeq.Count > 0; day++)
                {
                    for (var i = 0; i < starts; i++)
                    {
                        var start = day * 86400 + config.StartTimes[i];
                        var index = (uint)(day * starts + i);
                        var ev = events.FirstOrDefault(e => e.EventID == config.EventSeq[(int)(index % config.EventSeq.Count)]);
                        if (ev != null && start <= now && now < start + ev.Duration)
                        {
                            current = new EventSlotEntity { EventTypeID = config.EventTypeID, EventSeqIdx = index, StartTime = start, LastUpdate = now };
                            current.GoalsProgress.AddRange(ev.Goals.Select(g => new ProgressData()));
                            current.TasksProgress.AddRange(ev.Tasks.Select(t => new ProgressData()));
                        }
                    }
                }
                if (slot != null && (current == null || slot.EventSeqIdx != current.EventSeqIdx))
                {
                    pdata.Events.Slots.Remove(slot);
                    changed = true;
                    slot = null;
                }
                if (slot == null && current != null)
                {
                    pdata.Events.Slots.Add(current);
                    changed = true;
                }
            }
            return changed;
        }

        /// <summary>
        /// The progress of every achievement type, read off the profile: levels passed (in the
        /// kitchen its SubTypeID names, as its text says), trophies,
        /// recipe upgrades and interior purchases. Returns whether anything moved.
        /// </summary>
        public static bool UpdateAchievements(Balance balance, PDataGameBase pdata)
        {
            var changed = false;
            foreach (var type in balance.Get<ConfigAchievementTypes>(ConfigDataID.AchievementTypes).AchievementTypes)
            {
                var progress = pdata.Achievements.Progress.FirstOrDefault(p => p.AchievementTypeID / 10000 == type.BaseAchievementID);
                if (progress == null)
                {
                    progress = new AchievementProgress { AchievementTypeID = type.BaseAchievementID * 10000 };
                    pdata.Achievements.Progress.Add(progress);
                    changed = true;
                }
                var rank = (int)(progress.AchievementTypeID % 10000);
                var value = AchievementValue(type.TypeID, (BelvaTro.KitchenTypeID)type.SubTypeID, pdata);
                var completed = rank < type.Ranks.Count && value >= type.Ranks[rank].Threshold;
                if (progress.ProgressValue != value || (!progress.IsRewardReceived && progress.IsCompleted != completed))
                {
                    progress.ProgressValue = value;
                    progress.IsCompleted = progress.IsRewardReceived || completed;
                    changed = true;
                }
            }
            return changed;
        }

        private static uint AchievementValue(BelvaTro.AchievementType type, BelvaTro.KitchenTypeID kitchen, PDataGameBase pdata)
        {
            switch (type)
            {
                case BelvaTro.AchievementType.PassKitchenLevels:
                    return (uint)pdata.Stats.Kitchens.Levels.Where(l => l.KitchenTypeID == kitchen).Sum(l => l.LastLevelIndex);
                case BelvaTro.AchievementType.CollectRestaurantStars:
                    return (uint)pdata.Stats.Kitchens.Levels.Sum(l => l.Trophies);
                case BelvaTro.AchievementType.UpgradeRecipes:
                    return (uint)pdata.Recipes.Recipes.Sum(r => Math.Max(1, r.Level) - 1);
                case BelvaTro.AchievementType.PurchaseInteriorItems:
                    return (uint)pdata.Stats.InteriorItems.Sum(i => i.Count);
                default:
                    return 0;
            }
        }
    }
}
