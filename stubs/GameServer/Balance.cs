// Game server stand-in: the game balance. One file per ConfigDataID in the data folder (named
// after the id, e.g. Devices.json), in protobuf JSON of the message that config's entity parses
// (ProtobuffConfigContainer); /config/GetFullConfig sends each as protobuf bytes. Three files are
// the server's own: Ladder.json (the rating divisions), NewProfile.json and ReferralReward.json.
using System;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using ZalvoNix;

namespace GameServer
{
    public class Balance
    {
        /// <summary>
        /// The message type of each config, as the client's entities parse it. Ladder is the
        /// server's own: it splits the ratings into divisions. Global (the referral settings: the
        /// invite code's length) has no entity in the client, which skips it.
        /// </summary>
        private static readonly Dictionary<ConfigDataID, MessageDescriptor> Types = new Dictionary<ConfigDataID, MessageDescriptor>
        {
            { ConfigDataID.GameSettings, ConfigGameSettings.Descriptor },
            { ConfigDataID.ExchangeRates, ConfigExchangeRates.Descriptor },
            { ConfigDataID.Customers, ConfigCustomers.Descriptor },
            { ConfigDataID.Devices, ConfigDevices.Descriptor },
            { ConfigDataID.Levels, ConfigLevels.Descriptor },
            { ConfigDataID.Products, ConfigProducts.Descriptor },
            { ConfigDataID.RecipeUpgrades, ConfigRecipeUpgrades.Descriptor },
            { ConfigDataID.GameRecipes, ConfigGameRecipe.Descriptor },
            { ConfigDataID.RecipeParams, ConfigRecipeParams.Descriptor },
            { ConfigDataID.Wares, ConfigWares.Descriptor },
            { ConfigDataID.Shop, ConfigShop.Descriptor },
            { ConfigDataID.ShopContent, ConfigShopContent.Descriptor },
            { ConfigDataID.Improvements, ConfigImprovement.Descriptor },
            { ConfigDataID.UnitLocationMap, ConfigUnitLocationMap.Descriptor },
            { ConfigDataID.Kitchens, ConfigKitchens.Descriptor },
            { ConfigDataID.QuestTypes, ConfigQuestTypes.Descriptor },
            { ConfigDataID.ChestTypes, ConfigChestTypes.Descriptor },
            { ConfigDataID.ChestParamsTypes, ConfigChestParams.Descriptor },
            { ConfigDataID.InitialParams, ConfigInitialParams.Descriptor },
            { ConfigDataID.DropSeq, ConfigDropSequence.Descriptor },
            { ConfigDataID.QuestSlotTypes, ConfigSlotType.Descriptor },
            { ConfigDataID.CollectionRecipes, ConfigRecipeCollection.Descriptor },
            { ConfigDataID.MixProduct, ConfigGameMixProduct.Descriptor },
            { ConfigDataID.SpecialCoopLevels, ConfigSpecialCoopLevels.Descriptor },
            { ConfigDataID.Daily, ConfigDailyLevels.Descriptor },
            { ConfigDataID.DailySchedule, ConfigDailySchedule.Descriptor },
            { ConfigDataID.SpecialCoopEvents, ConfigSpecialCoopEvents.Descriptor },
            { ConfigDataID.SpecialCoopEventsSlots, ConfigSpecialCoopEventsSlots.Descriptor },
            { ConfigDataID.ComplexDevices, ConfigComplexDevices.Descriptor },
            { ConfigDataID.AchievementTypes, ConfigAchievementTypes.Descriptor },
            { ConfigDataID.UnlockItems, ConfigUnlockItems.Descriptor },
            { ConfigDataID.Consumables, ConfigConsumables.Descriptor },
            { ConfigDataID.Ladder, ZalvoNix.ConfigLadderDivisions.Descriptor },
            { ConfigDataID.Global, ConfigGlobal.Descriptor },
        };

        /// <summary>
        /// The server's own NewProfile.json: what a new profile starts with (its tokens).
        /// </summary>
        public Reward NewProfile { get; private set; } = new Reward();

        /// <summary>
        /// The server's own ReferralReward.json: what a referrer gets for a player who activated
        /// their invite code.
        /// </summary>
        public Reward ReferralReward { get; private set; } = new Reward();

        private readonly Dictionary<ConfigDataID, IMessage> configs = new Dictionary<ConfigDataID, IMessage>();
        private readonly Dictionary<uint, ByteString> bytes = new Dictionary<uint, ByteString>();
        private readonly Dictionary<uint, uint> crcs = new Dictionary<uint, uint>();

        public static Balance Load(string folder)
        {
            var balance = new Balance();
            var parser = new JsonParser(JsonParser.Settings.Default);
            foreach (var file in Directory.GetFiles(folder, "*.json"))
            {
                ConfigDataID id;
                var name = Path.GetFileNameWithoutExtension(file);
                if (name == "NewProfile")
                {
                    balance.NewProfile = parser.Parse<Reward>(File.ReadAllText(file));
                    continue;
                }
                if (name == "ReferralReward")
                {
                    balance.ReferralReward = parser.Parse<Reward>(File.ReadAllText(file));
                    continue;
                }
                if (!Enum.TryParse(name, out id) || !Types.ContainsKey(id))
                {
                    throw new InvalidDataException("no config is named " + name);
                }
                var message = parser.Parse(File.ReadAllText(file), Types[id]);
                balance.configs[id] = message;
                if (id == ConfigDataID.Ladder)
                {
                    continue;
                }
                var data = message.ToByteArray();
                balance.bytes[(uint)id] = ByteString.CopyFrom(data);
                balance.crcs[(uint)id] = CrcGenerateUtils.Compute(data);
            }
            return balance;
        }

        /// <summary>
        /// Every config whose checksum differs from the one the client holds.
        /// </summary>
        public Dictionary<uint, ByteString> Changed(IDictionary<uint, uint> clientCrcs)
        {
            var changed = new Dictionary<uint, ByteString>();
            foreach (var config in bytes)
            {
                uint crc;
                if (!clientCrcs.TryGetValue(config.Key, out crc) || crc != crcs[config.Key])
                {
                    changed.Add(config.Key, config.Value);
                }
            }
            return changed;
        }

        /// <summary>
        /// The config of that id, or an empty one when no file gives it.
        /// </summary>
        public T Get<T>(ConfigDataID id) where T : IMessage<T>, new()
        {
            IMessage message;
            return configs.TryGetValue(id, out message) ? (T)message : new T();
        }

        public ConfigGameSettings Settings { get { return Get<ConfigGameSettings>(ConfigDataID.GameSettings); } }
        public ConfigShopContent ShopContent { get { return Get<ConfigShopContent>(ConfigDataID.ShopContent); } }
        public ConfigLevels Levels { get { return Get<ConfigLevels>(ConfigDataID.Levels); } }
        public Referrals Referrals { get { return Get<ConfigGlobal>(ConfigDataID.Global).Referrals; } }
    }
}
