/*
 * Maps each config data id to one config entity instance. It fills those entities from protobuf
 * bytes read from disk or received as a ByteString, and writes them back to disk. Entities become
 * reachable by class through GetConfig only after LoadConfig or UpdateConfig has run for their id.
 * Files are named after the config id, with no extension, inside the given directory.
 */
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class ProtobuffConfigContainer
    {
        /// <summary>
        /// Holds one entity per id, all created up front; the collection initializer would throw on
        /// a duplicate id. LoadConfig, UpdateConfig and SaveConfig silently ignore ids that are not
        /// listed here.
        /// </summary>
        private readonly Dictionary<ConfigDataID, IConfigEntity> allConfigs = new Dictionary<ConfigDataID, IConfigEntity>
        {
            { ConfigDataID.GameSettings, new GameSettingConfigEntity() },
            { ConfigDataID.ExchangeRates, new ExchangeRatesConfigEntity() },
            { ConfigDataID.Customers, new CustomerConfigEntity() },
            { ConfigDataID.Devices, new DeviceConfigEntity() },
            { ConfigDataID.Levels, new LevelConfigEntity() },
            { ConfigDataID.Products, new ProductConfigEntity() },
            { ConfigDataID.RecipeUpgrades, new RecipeUpgradesConfigEntity() },
            { ConfigDataID.GameRecipes, new RecipeConfigEntity() },
            { ConfigDataID.RecipeParams, new RecipeParamimeVoEntity() },
            { ConfigDataID.Wares, new WareConfigEntity() },
            { ConfigDataID.Shop, new ShopConfigEntity() },
            { ConfigDataID.ShopContent, new ShopContentConfigEntity() },
            { ConfigDataID.Improvements, new ImprovementsConfigEntity() },
            { ConfigDataID.UnitLocationMap, new UnitLocationConfigEntity() },
            { ConfigDataID.Kitchens, new KitchenConfigEntity() },
            { ConfigDataID.QuestTypes, new QuestConfigEntity() },
            { ConfigDataID.ChestTypes, new ChestConfigEntity() },
            { ConfigDataID.ChestParamsTypes, new ChestParamimeVoEntity() },
            { ConfigDataID.InitialParams, new InitialConfigEntity() },
            { ConfigDataID.DropSeq, new DropSeqConfigEntity() },
            { ConfigDataID.QuestSlotTypes, new QuestSlotTypeConfigEntity() },
            { ConfigDataID.CollectionRecipes, new CollectionRecipeConfigEntity() },
            { ConfigDataID.MixProduct, new MixProductConfigEntity() },
            { ConfigDataID.SpecialCoopLevels, new SpecialCoopLevelConfigEntity() },
			{ ConfigDataID.Daily, new DailyLevelConfigEntity() },
            { ConfigDataID.DailySchedule, new DailyScheduleConfigEntity() },
            { ConfigDataID.SpecialCoopEvents, new SpecialCoopEventsConfigEntity() },
            { ConfigDataID.SpecialCoopEventsSlots, new SpecialCoopEventsSlotsConfigEntity() },
            { ConfigDataID.ComplexDevices, new ComplexDeviceConfigEntity() },
            { ConfigDataID.AchievementTypes, new AchievementTypeConfigEntity() },
            { ConfigDataID.UnlockItems, new UnlockItemsTypeConfigEntity() },
            { ConfigDataID.Consumables, new ConsumableTypeConfigEntity() }
        };

        /// <summary>
        /// Maps each runtime type to the same entity instance held in allConfigs. It is filled
        /// lazily, so it holds only entities that have been loaded or updated.
        /// </summary>
        private readonly Dictionary<System.Type, IConfigEntity> typeConfigs = new Dictionary<System.Type, IConfigEntity>();
        

        public bool FileExists(ConfigDataID configId, string path)
        {
            // For path "cache" and ConfigDataID.Levels this checks "cache/Levels" (with the
            // platform's separator), which is the same name the binary read and write use.
            var fullPath = Path.Combine(path, configId.ToString());
            return File.Exists(fullPath);
        }
        
        public void LoadConfig(ConfigDataID configId, string path)
        {
            if (!allConfigs.ContainsKey(configId))
                return;

            var configEntity = allConfigs[configId];
            // The entity is registered before parsing, so if parsing throws, it is still reachable
            // by type with whatever message it held before.
            typeConfigs[configEntity.GetType()] = configEntity;

            // ReadSavedConfigBinary returns null for a missing file, so FileExists should be
            // checked first.
            var configMessage = configEntity.MessageParser.ParseFrom(ReadSavedConfigBinary(configId, path));
            configEntity.UpdateConfig(configMessage);
        }

        public void UpdateConfig(ConfigDataID configId, Google.Protobuf.ByteString configStream)
        {
            if (!allConfigs.ContainsKey(configId))
                return;

            var configEntity = allConfigs[configId];

            configEntity.UpdateConfig(configEntity.MessageParser.ParseFrom(configStream));
            // Unlike in LoadConfig, registration happens only after the message has been parsed
            // and applied.
            typeConfigs[configEntity.GetType()] = configEntity;
        }

        public void SaveConfig(ConfigDataID configId, string path)
        {
            if (!allConfigs.ContainsKey(configId))
                return;

            var configEntity = allConfigs[configId];

            // Serializes the entity's current message and writes it under the config id's file
            // name.
            WriteSavedConfigBinary(configId, configEntity.Message.ToByteArray(), path);
        }

        public T GetConfig<T>() where T : class, IConfigEntity
        {
            var type = typeof(T);
            // Logs and returns null until an entity of exactly this class has been loaded or
            // updated. The lookup is by exact type, not by base types.
            if (!typeConfigs.ContainsKey(type))
            {
                UnityEngine.Debug.LogError("Don't find config by type: " + type);
                return null;
            }
            else
            {
                return typeConfigs[type] as T;
            }
        }

        private void WriteSavedConfigJson(ConfigDataID configId, string data, string path)
        {
            IOUtils.WriteTextFile(path, configId  + ".json", data);
        }

        private string ReadSavedConfigJson(ConfigDataID configId, string path)
        {
            var fileName = Path.Combine(path, configId + ".json");
            return IOUtils.ReadTextFile(fileName);
        }

        private void WriteSavedConfigBinary(ConfigDataID configId, byte[] data, string path)
        {
            IOUtils.WriteBinaryFile(path, configId.ToString(), data);
        }

        private byte[] ReadSavedConfigBinary(ConfigDataID configId, string path)
        {
            var filePath = Path.Combine(path, configId.ToString());
            return IOUtils.ReadBinaryFile(filePath);
        }
    }
}
