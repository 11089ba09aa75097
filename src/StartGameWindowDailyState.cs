using BelvaTro;
using CookingFriends;
using CookingFriends.Core;
using CookingFriends.UI;
using CookingFriends.UI.StartGame;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start screen for today's daily level of the active kitchen: which daily level it is, its goal,
/// one recommendation, its defeat conditions, the time left in the day (DailyLevelTimer) and the
/// solo and friend play buttons. The match request is a normal one: the server makes the room the
/// daily level.
/// </summary>
public class StartGameWindowDailyState : SpecialUiStateLogic
{
    [UsedImplicitly] [SerializeField] private Text dayLabel;
    [UsedImplicitly] [SerializeField] private Text kitchenLabel;
    [UsedImplicitly] [SerializeField] private Text goalLabel;

    [UsedImplicitly] [SerializeField] private GameObject playWithFriendsObject;
    [UsedImplicitly] [SerializeField] private StartGameRecommendedDevice recommendedDevicePanel;
    [UsedImplicitly] [SerializeField] private SpecialRequirements specialRequirements;

    private uint levelId;

    public override void Execute(object[] args = null)
    {
        // args[0] must be the daily level ID as a boxed uint.
        levelId = (uint) args[0];
        playWithFriendsObject.SetActive(Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockStartFriendsGame));

        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        var levelConfig = Game.Configs.Get<DailyLevelConfigEntity>().GetLevelConfig(levelId, kitchenTypeId);
        var dailyLevels = Game.Profile.DailyLevels.GetActiveDailyLevels(kitchenTypeId);
        // The level about to be played counts, as on the goal card: 0 of 1 completed is "1/1".
        dayLabel.text = "Daily level " + (dailyLevels.FindAll(i => i.IsCompleted).Count + 1) + "/" + dailyLevels.Count;
        kitchenLabel.text = LocalizationManager.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
        goalLabel.text = levelConfig.Goal.ToString();

        recommendedDevicePanel.Initialize();
        if (!recommendedDevicePanel.TryShowRecommendPanel(Game.Profile.Stats.GetLevelIndex(kitchenTypeId)) && !recommendedDevicePanel.TryShowBanner())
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

    [UsedImplicitly]
    public void Play()
    {
        // With no energy left, the lives popup is shown and matchmaking does not start.
        if (Game.Profile.Energy.Count == 0)
        {
            Game.Windows.ShowPopUp<LivesEndedWindow>().UpdateLives();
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

        if (Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep))
        {
            return;
        }

        Game.Windows.GetPopUp<PickFriendWindow>().Init(StartGameState.Daily, levelId);
        Game.Windows.ShowPopUp<PickFriendWindow>();
    }
}
