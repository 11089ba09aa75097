/*
 * Acts as a Unity asset that hands out inspector-assigned config databases and keeps the protobuf
 * balance configs in step with a server. ActualizeBalance reads a CRC map from the persistent
 * Balance directory, drops entries whose config file is gone, and sends the rest to the config
 * service. When the response arrives, each returned config is applied, saved and re-hashed. Any
 * config the server did not return is loaded from disk, and the updated map is written back.
 * Get<T> then reads typed entities from the shared container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CookingFriends;
using CookingFriends.Meta;
using BelteDex;
using JetBrains.Annotations;
using MimeVo;
using BelvaTro;
using ZalvoNix;
using Newtonsoft.Json;
using UnityEngine;

public class ConfigManager : ScriptableObject
{
    /// <summary>
    /// These are assigned in the Unity inspector. The matching read-only properties below only
    /// return them.
    /// </summary>
    [SerializeField, UsedImplicitly]
    private QuestGoalConfigDB questGoalDB;
    [SerializeField, UsedImplicitly]
    private ProductConfigDB productDB;
    [SerializeField, UsedImplicitly]
    private TutorialSettingsConfig tutorialSettings;
    [SerializeField, UsedImplicitly]
    private CookingFriends.BotArenaConfig botArenaConfig;
    [SerializeField, UsedImplicitly]
    private RecipeConfigDB recipeDB;
    [SerializeField, UsedImplicitly]
    private BookConfigDB bookDB;
    [SerializeField, UsedImplicitly]
    private KitchenConfigDB kitchenDB;
    [SerializeField, UsedImplicitly]
    private RestaurauntConfigDB restaurantDB;
    [SerializeField, UsedImplicitly]
    private QuestConfigDB questDB;
    [SerializeField, UsedImplicitly]
    private ShopConfig shopConfig;
    [SerializeField, UsedImplicitly] 
    private LevelConfigDB _levelConfigDb;
    [SerializeField, UsedImplicitly] 
    private UiSortOrderConfig sortOrderConfig;
    [SerializeField, UsedImplicitly]
    private EventConfigDB eventConfigDB;

    /// <summary>
    /// This one store is shared by UpdateConfig, SaveConfig and LoadConfig, and Get&lt;T&gt; reads
    /// from it.
    /// </summary>
    private readonly ProtobuffConfigContainer configContainer = new ProtobuffConfigContainer();

    /// <summary>
    /// Maps a ConfigDataID, stored as uint, to the CRC of the config bytes last saved for it. It
    /// starts empty, so a first run with no CRC file sends an empty map.
    /// </summary>
    private Dictionary<uint, uint> crcMap = new Dictionary<uint, uint>(); 
    
    public CookingFriends.BotArenaConfig BotArenaConfig => botArenaConfig;

    public TutorialSettingsConfig TutorialSettings => tutorialSettings;

    public ProductConfigDB ProductDB => productDB;
    public RecipeConfigDB RecipeDB => recipeDB;
    public BookConfigDB BookDB => bookDB;
    public KitchenConfigDB KitchenDB => kitchenDB;
    public RestaurauntConfigDB RestaurantDB => restaurantDB;
    public QuestConfigDB QuestDB => questDB;
    public QuestGoalConfigDB QuestGoalDB => questGoalDB;
    public ShopConfig ShopConfig => shopConfig;
    public LevelConfigDB LevelConfigDB => _levelConfigDb;
    public UiSortOrderConfig UiSortOrderConfig => sortOrderConfig;
    public EventConfigDB EventConfigDB => eventConfigDB;

    public T Get<T>() where T : class, IConfigEntity
    {
        return configContainer.GetConfig<T>();
    }

    /// <summary>
    /// Both the saved config files and the CRC map live under
    /// Application.persistentDataPath/Balance.
    /// </summary>
    private string BalanceDirectoryPath => Path.Combine(Application.persistentDataPath, "Balance");
    private string BalanceCrcFileName => "CrcMap.json";
    
    public void ActualizeBalance(IGizmo gizmo, Action onActualized)
    {
        GetCRC();
        // The callback continues only on a non-null response. On null it logs and returns, and
        // onActualized is not called.
        gizmo.ConfigService.GetFullConfig(crcMap, (i, response) =>
        {
            if (response == null)
            {
                Debug.LogError("CONFIGS_LOADED_WITH_ERROR");
                return;
            }

            UpdateConfigs(response.Configs);
            onActualized();
        });
    }
    
    
    private void GetCRC()
    {
        // If the CRC file is missing this is null, and crcMap keeps its current contents.
        var data = IOUtils.ReadTextFile(Path.Combine(BalanceDirectoryPath, BalanceCrcFileName));
        
        if (data == null)
            return;
        
        crcMap = JsonConvert.DeserializeObject<Dictionary<uint, uint>>(data);
        var missedFiles = new List<uint>();
            
        // Keys whose saved file is gone are collected first and removed after the loop, because a
        // Dictionary throws if it is changed while being enumerated. Removing them keeps them out
        // of the map sent to the config service.
        foreach (var value in crcMap)
        {
            if (!configContainer.FileExists((ConfigDataID)value.Key, BalanceDirectoryPath))
            {
                missedFiles.Add(value.Key);
            }
        }
            
        foreach (var file in missedFiles)
        {
            crcMap.Remove(file);
        }
    }

    private void UpdateConfigs(Google.Protobuf.Collections.MapField<uint, Google.Protobuf.ByteString> map)
    {
        // Each returned config is parsed into the container before it is saved. Its CRC is then
        // recomputed from the received bytes, so the next request reports this version.
        foreach (var data in map)
        {
            configContainer.UpdateConfig((ConfigDataID)data.Key, data.Value);
            configContainer.SaveConfig((ConfigDataID)data.Key, BalanceDirectoryPath);
            crcMap[data.Key] = CrcGenerateUtils.Compute(data.Value.ToByteArray());
        }

        // Configs in crcMap that the response did not include are loaded from their saved files.
        // This relies on GetCRC having already dropped keys whose files are missing.
        foreach (var data in crcMap)
        {
            if (!map.ContainsKey(data.Key))
            {
                configContainer.LoadConfig((ConfigDataID)data.Key, BalanceDirectoryPath);
            }
        }
        
        // The map is written only after all updates and loads are done, as JSON keyed by the
        // numeric config ID.
        IOUtils.WriteTextFile(BalanceDirectoryPath, BalanceCrcFileName, JsonConvert.SerializeObject(crcMap));
    }
}
