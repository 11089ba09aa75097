using System;
using BelvaTro;
using CookingFriends;
using CookingFriends.Core;
using CookingFriends.UI;
using CookingFriends.UI.StartGame;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start screen for a normal level: the level info and goal, one recommendation, the level's own
/// defeat conditions, and the solo and friend play buttons. The tutorial points at play with the
/// chef's head.
/// </summary>
public class StartGameWindowNormalState : SpecialUiStateLogic
{
    [UsedImplicitly] [SerializeField] private Text dayLabel;
    [UsedImplicitly] [SerializeField] private Text kitchenLabel;
    [UsedImplicitly] [SerializeField] private Text goalLabel;
    [UsedImplicitly] [SerializeField] private GameObject tutorialHead;

    [UsedImplicitly] [SerializeField] private GameObject playWithFriendsObject;
    [UsedImplicitly] [SerializeField] private StartGameRecommendedDevice recommendedDevicePanel;
    [UsedImplicitly] [SerializeField] private SpecialRequirements specialRequirements;

    /// <summary>
    /// The tutorial's levels, each played offline by its step when the step can run.
    /// </summary>
    private static readonly TutorialStepType[] TutorialLevelSteps = { TutorialStepType.MakeColaStep, TutorialStepType.CuttingSaladStep };

    private uint levelId;

    /// <summary>
    /// Raised on a tap on solo play, before the match is asked for (or a tutorial level is run).
    /// </summary>
    public event Action OnPlayEvent;

    public override void Execute(object[] args = null)
    {
        // args[0] must be the level ID as a boxed uint.
        levelId = (uint) args[0];
        var isOpened = Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockStartFriendsGame);
        playWithFriendsObject.SetActive(isOpened);

        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        var levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
        var levelConfig = levelConfigEntity.GetLevelConfig(kitchenTypeId, levelId);
        int levelIndex = levelConfigEntity.GetLevelIndex(kitchenTypeId, levelId);
        dayLabel.text = "Level " + (levelIndex + 1);
        kitchenLabel.text = LocalizationManager.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
        goalLabel.text = levelConfig.Goal.ToString();

        recommendedDevicePanel.Initialize();
        if (!recommendedDevicePanel.TryShowRecommendPanel(levelIndex) && !recommendedDevicePanel.TryShowBanner())
        {
            recommendedDevicePanel.gameObject.SetActive(false);
        }

        specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
    }

    public override void OnClose()
    {
        base.OnClose();
        specialRequirements.Clear();
    }

    public void ShowTutorialHead(bool show)
    {
        tutorialHead.SetActive(show);
    }

    [UsedImplicitly]
    public void Play()
    {
        // With no energy left, the lives popup is shown and matchmaking does not start.
        if (Game.Profile.Energy.Count == 0)
        {
            Game.Windows.ShowPopUp<LivesEndedWindow>().UpdateLives();
            return;
        }

        OnPlayEvent?.Invoke();

        // A tutorial level runs offline instead of a match; the StartLevelStep it needs completes
        // on OnPlayEvent.
        if (Game.Profile.Tutorial.ExecuteFirstTrue(TutorialLevelSteps))
        {
            return;
        }

        var entry = new DradeRix.MatchmakeEntry()
        {
            IsOwner = true,
            KitchenTypeID = (uint) Game.Profile.KitchenSpace.ActiveKitchenId,
            MatchType = (uint) MatchTypeID.MatchTypeSingle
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

        // The name change tutorial step takes over when it runs.
        if (Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep))
        {
            return;
        }

        Game.Windows.GetPopUp<PickFriendWindow>().Init(StartGameState.Normal, levelId);
        Game.Windows.ShowPopUp<PickFriendWindow>();
    }
}
