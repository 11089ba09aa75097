/*
 * Fills the start window for a challenge level and starts the match. Execute takes the level ID
 * and sets the level, kitchen and goal labels. It then shows either the recommended device or the
 * shop banner, and lists the defeat conditions, which OnClose clears. Play and PlayWithFriend both
 * stop at the lives pop-up when energy is zero. Otherwise Play starts challenge matchmaking and
 * PlayWithFriend opens the friend picker for the same level.
 */
using CookingFriends;
using CookingFriends.Core;
using CookingFriends.UI.StartGame;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using BelvaTro;
using ZalvoNix;
using UnityEngine.UI;

public class StartGameWindowChallengeState : SpecialUiStateLogic
{
    [UsedImplicitly] [SerializeField] private Text dayLabel;
    [UsedImplicitly] [SerializeField] private Text kitchenLabel;
    [UsedImplicitly] [SerializeField] private Text goalLabel;

    private uint levelId;
    private ZalvoNix.LevelConfig levelConfig;

    [UsedImplicitly] [SerializeField] private GameObject playWithFriendsObject;
    [UsedImplicitly] [SerializeField] private StartGameRecommendedDevice recommendedDevicePanel;
    [UsedImplicitly] [SerializeField] private SpecialRequirements specialRequirements;

    public override void Execute(object[] args = null)
    {
        // args[0] must hold a boxed uint. The level ID is kept for PlayWithFriend.
        levelId = (uint) args[0];
        var isOpened = Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockStartFriendsGame);

        // The play-with-friends button is shown only when that unlock item is open.
        playWithFriendsObject.SetActive(isOpened);

        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;

        levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);
        int levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenTypeId, levelId);
        // The level index is zero-based, so index 0 is shown as Level 1.
        dayLabel.text = "Level " + (levelIndex + 1);
        
        kitchenLabel.text = LocalizationManager.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
        goalLabel.text = levelConfig.Goal.ToString();
        
        // Initialize must come before the TryShow calls. The banner is tried only when the device
        // panel fails, and the whole panel is hidden if both fail.
        recommendedDevicePanel.Initialize();
        
        if (!recommendedDevicePanel.TryShowRecommendPanel(levelIndex) && !recommendedDevicePanel.TryShowBanner())
        {
            recommendedDevicePanel.gameObject.SetActive(false);
        }
        
        // A new list is filled so that the level config's own conditions stay unchanged.
        // MissedSmile and MissedCustomer are then added once each if they are absent.
        var racDefeatConditions = new Google.Protobuf.Collections.RepeatedField<AdditionalDefeatCondition>();
        
        racDefeatConditions.AddRange(levelConfig.AdditionalDefeatConditions);
        
        if (!racDefeatConditions.Contains(AdditionalDefeatCondition.MissedSmile))
        {
            racDefeatConditions.Add(AdditionalDefeatCondition.MissedSmile);
        }
        
        if (!racDefeatConditions.Contains(AdditionalDefeatCondition.MissedCustomer))
        {
            racDefeatConditions.Add(AdditionalDefeatCondition.MissedCustomer);
        }
        
        specialRequirements.Initialize(racDefeatConditions);
    }

    public override void OnClose()
    {
        base.OnClose();
        specialRequirements.Clear();
    }
    
    [UsedImplicitly]
    public void Play()
    {
        if (Game.Profile.Energy.Count == 0)
        {
            Game.Windows.ShowPopUp<LivesEndedWindow>().UpdateLives();
            return;
        }

        // Builds an owner entry for a challenge match in the active kitchen.
        var entry = new DradeRix.MatchmakeEntry()
        {
            IsOwner = true,
            KitchenTypeID = (uint) Game.Profile.KitchenSpace.ActiveKitchenId,
            IsChallenge = true,
            MatchType = 2
        };

        GameApplication.RoomRunner.Matchmaker.Start(entry, GameMode.Master, null, Matchmaker.LoadingType.LoadingScreen, null, null);
    }

    [UsedImplicitly]
    public void PlayWithFriend()
    {
        if (Game.Profile.Energy.Count == 0)
        {
            Game.Windows.ShowPopUp<LivesEndedWindow>().UpdateLives();
            return;
        }
        // A pending tutorial step can take over the click. If it runs, the friend picker is not
        // opened.
        if (Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep))
        {
            return;
        }
        
        var window = Game.Windows.GetPopUp<PickFriendWindow>();

        // The pop-up is initialized with the challenge state and the level ID before it is shown.
        window.Init(StartGameState.Challenge, levelId);

        Game.Windows.ShowPopUp<PickFriendWindow>();
    }
}
