using BelvaTro;
using CookingFriends;
using CookingFriends.Core;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start screen for a special coop event's level: the event's title, the last star goal, one
/// recipe to upgrade, the level's defeat conditions, and the solo and friend play buttons. The
/// event comes from the session, which SpecialCoopItem sets before Init.
/// </summary>
public class StartGameWindowSpecialCoopState : SpecialUiStateLogic
{
    [UsedImplicitly] [SerializeField] private Text levelLabel;
    [UsedImplicitly] [SerializeField] private Text goalLabel;

    [UsedImplicitly] [SerializeField] private GameObject playWithFriendsObject;
    [UsedImplicitly] [SerializeField] private StartGameCoopRecommendedDevice recommendedDevicePanel;
    [UsedImplicitly] [SerializeField] private SpecialRequirements specialRequirements;

    private uint levelId;

    public override void Execute(object[] args = null)
    {
        // args[0] must be the special coop level ID as a boxed uint.
        levelId = (uint) args[0];
        var isOpened = Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockStartFriendsGame);
        playWithFriendsObject.SetActive(isOpened);

        var levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
        levelLabel.text = Game.Profile.Session.EventData.EventConfig.Title;
        goalLabel.text = levelConfig.StarGoals[levelConfig.StarGoals.Count - 1].ToString();

        // The panel hides itself when it has nothing to offer.
        recommendedDevicePanel.TryShowRecommendPanel(levelConfig);

        specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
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

        var entry = new DradeRix.MatchmakeEntry()
        {
            SpecialCoopLevelID = levelId,
            SpecialCoopEventTypeID = (int) Game.Profile.Session.EventData.EventSlotConfig.EventTypeID,
            MatchType = (uint) MatchTypeID.MatchTypeSpecialCoop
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

        if (Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep))
        {
            return;
        }

        Game.Windows.GetPopUp<PickFriendWindow>().Init(StartGameState.SpecialCooperative, levelId);
        Game.Windows.ShowPopUp<PickFriendWindow>();
    }
}
