/*
 * Drives an automated player through a timed arena run. TryStart raises the kitchen's level by
 * cheat until it reaches playingLevelIndex, subscribes to the game-start event and starts Master
 * matchmaking. When the game starts, the level's bot settings fill a stack of actions. UpdateBot
 * pops these actions and taps matching devices, refilling the stack when looping is on. Update
 * counts time from the start and quits the application once botArenaPlayTime is passed.
 */
using System.Collections;
using System.Collections.Generic;
using CookingFriends;
using static CookingFriends.Core.Matchmaker;
using DradeRix;
using BelvaTro;
using UnityEngine;

public class BotController : MonoBehaviour
{
    private bool arenaIsStarted = false;
    [SerializeField]
    private int playingLevelIndex;
    [SerializeField]
    private bool isActive = true;
    [SerializeField]
    private KitchenTypeID playingKitchen = KitchenTypeID.BurgerKitchen;

    [Header("Run Instances settings")]
    [SerializeField]
    public float RunInstanceTimeout;
    [SerializeField]
    public int RunInstancesCount;
    [SerializeField]
    public string BotInstanceBuildFolder = @"BotBuild\";

    [SerializeField]
    public string BotInstanceBuildArgs = @"-batchmode -nographics";

    [SerializeField]
    private float botArenaPlayTime = 60;
    private float allTime;

    private int currentLevelIndex;
    private BotLevelSettings botConfig;
    private System.Collections.Generic.Stack<BotAction> botActions;

    public void TryStart()
    {
        // An inactive bot also disables this component, so Update never runs for it.
        enabled = isActive;
        if (!isActive)
            return;

        arenaIsStarted = false;
        allTime = 0;
        StartCoroutine(SetLevelCoroutine());
    }

    private void PrepareBotActions(BotLevelSettings botConfig)
    {
        botActions = new System.Collections.Generic.Stack<BotAction>();
        // Pushing in reverse makes Pop return actions in list order: [A, B, C] pops A first.
        for (int i = botConfig.BotActions.Count - 1; i >= 0; i--)
        {
            botActions.Push(botConfig.BotActions[i]);
        }
    }

    private IEnumerator SetLevelCoroutine()
    {
        var i = Game.Profile.Stats.GetLevelIndex(playingKitchen);
        // The cheat is requested once per frame until its callback reports a level index at or
        // above playingLevelIndex.
        while (i < playingLevelIndex)
        {
            Game.Gizmo.CfglService.LevelPromotionCheat((uint)playingKitchen, (_, res) =>
            {
                i = Game.Profile.Stats.GetLevelIndex(playingKitchen);
            }, false);
            yield return null;
        }
        // The handler is subscribed before matchmaking starts. OnGameStarted removes itself, so it
        // handles a single start.
        GameApplication.RoomRunner.GameStartedEvent += OnGameStarted;
        StartArena();
    }

    private void OnGameStarted()
    {
        Debug.LogError("Game is started");

        GameApplication.RoomRunner.GameStartedEvent -= OnGameStarted;
        arenaIsStarted = true;

        botConfig = Game.Configs.BotArenaConfig.GetLevelSettings(playingLevelIndex, playingKitchen);

        if (botConfig == null)
        {
            Debug.LogError($"Don't find bot config to level index: {playingLevelIndex}");
            return;
        }

        PrepareBotActions(botConfig);
        StartCoroutine(UpdateBot());
    }

    private IEnumerator UpdateBot()
    {
        while (true)
        {
            // With looping off, an empty stack ends the coroutine.
            if (botActions.Count == 0 && botConfig.LoopActions)
            {
                PrepareBotActions(botConfig);
            }

            if (botActions.Count == 0)
            {
                break;
            }

            var currentBotAction = botActions.Pop();
            var repeatCount = currentBotAction.RepeadCount;

            // A RepeadCount of zero or less skips the action. Each tap is followed by PostWaitTime
            // seconds of waiting.
            while (repeatCount > 0)
            {
                repeatCount--;
                yield return TapTo(currentBotAction);
                yield return new WaitForSeconds(currentBotAction.PostWaitTime);
            }
        }
    }

    private IEnumerator TapTo(BotAction botAction)
    {
        var isFindDevice = false;

        // Every device of the action's type is clicked within the same frame, unless DoSingle
        // stops after the first match.
        foreach (var device in Game.Room.Level.DeviceController.Devices)
        {
            if (device.Config.DeviceTypeID != botAction.DeviceTypeId)
            {
                continue;
            }

            isFindDevice = true;

            var cell = Game.Room.LevelView.GridView.GetCell(device.Cell.coord);
            cell.Click(null);

            if (botAction.BotActionType == MetaClickType.DoSingle)
            {
                yield break;
            }
        }

        // An action for DeviceTypeID.DeviceNone may find no device without logging an error.
        if (isFindDevice == false && botAction.DeviceTypeId != DeviceTypeID.DeviceNone)
        {
            Debug.LogError($"Don't find device by id: {botAction.DeviceTypeId}");
        }
    }

    private void Update()
    {
        if (!arenaIsStarted)
            return;

        allTime += Time.deltaTime;
        if (allTime > botArenaPlayTime)
        {
            // Raising the limit to float.MaxValue keeps later frames from requesting Quit again.
            botArenaPlayTime = float.MaxValue;
            Application.Quit();
        }
    }

    private void StartArena()
    {
        // The kitchen id comes from the profile's active kitchen, not from playingKitchen.
        var matchmakeEntry = new DradeRix.MatchmakeEntry
        {
            IsOwner = true,
            KitchenTypeID = (uint)Game.Profile.KitchenSpace.ActiveKitchenId,
            MatchType = (uint)MatchType.Master
        };

        GameApplication.RoomRunner.Matchmaker.Start(matchmakeEntry,
                                                    GameMode.Master,
                                                    null,
                                                    LoadingType.MatchmakingWindow,
                                                    null,
                                                    null);
    }
}
