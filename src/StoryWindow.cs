using System;
using System.Collections;
using System.Linq;
using BelvaTro;
using CookingFriends;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The lobby over the restaurant: shows the active kitchen and its current level, and opens the
/// start popup for that level. Play is refused while the server is unreachable.
/// </summary>
public class StoryWindow : BaseWindow
{
    [SerializeField] private Text levelText;
    [SerializeField] private Text kitchenText;
    [SerializeField] private Button playButton;
    [SerializeField] private RotationWaveAnimator playButtonAnimator;
    [SerializeField] private GameObject noConnectionObject;

    /// <summary>
    /// Raised after a tap on play has opened the start popup.
    /// </summary>
    public event Action OnPlayEvent;

    public override void OnOpen()
    {
        base.OnOpen();
        UpdateWindow();
        StartCoroutine(ShowArenaRewards());
    }

    public override void OnClose()
    {
    }

    /// <summary>
    /// Listens to the inventory and kitchen space fields, so it may run while the window is hidden.
    /// </summary>
    public override void UpdateWindow()
    {
        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
        // The index is zero-based and shown one-based.
        levelText.text = "Level " + (levelIndex + 1);
        kitchenText.text = LocalizationManager.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
    }

    /// <summary>
    /// Flies the last level's rewards into the header once and unlocks the counts the level locked
    /// (a special level's rewards are shown by its events list). The header opens after the window
    /// (WindowManager.SetWindow), so this waits a frame.
    /// </summary>
    private IEnumerator ShowArenaRewards()
    {
        yield return null;

        var data = Game.Profile.Session.LastArenaData;
        if (data == null || data.ArenaRewardShowed || data.LevelType == ArenaLevelType.Special)
        {
            yield break;
        }

        data.ArenaRewardShowed = true;
        Game.Profile.DailyLevels.Unlock();

        var headerPanel = Game.Windows.GetPanel<HeaderPanel>();
        var anchor = playButton.transform;
        var delay = 0.5f;
        // As in SpecialCoopWindow: the first animation starts at once, each later one 0.5 s on.
        var value = -1;

        void Fly(long count, RewardTypeId type, Action unlock)
        {
            if (count > 0)
            {
                value++;
                headerPanel.ShowNewRewardAnimation(anchor, anchor, type, (int) count, false, value * delay, unlock);
            }
            else
            {
                unlock();
            }
        }

        Fly(data.RewardLivesCount, data.NeedShowFakeLive ? RewardTypeId.FakeLive : RewardTypeId.Live, Game.Profile.Energy.Unlock);
        Fly(data.RewardTicketsCount, RewardTypeId.Ticket, Game.Profile.Tickets.Unlock);
        Fly(data.RewardGemsCount, RewardTypeId.Gem, Game.Profile.Gems.Unlock);
        Fly(data.RewardGoldCount, RewardTypeId.Gold, Game.Profile.Gold.Unlock);
    }

    /// <summary>
    /// Opens the special coop events list once events are unlocked.
    /// </summary>
    [UsedImplicitly]
    public void OpenEvents()
    {
        if (!Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(UnlockItemType.UnlockEvents))
        {
            return;
        }

        Game.Windows.ShowPopUp<SpecialCoopWindow>();
    }

    public void OnServerReachabilityChanged(bool isReachable)
    {
        playButton.interactable = isReachable;
        noConnectionObject.SetActive(!isReachable);
    }

    /// <summary>
    /// Loops the play button's wave while shown, the way footer buttons jitter.
    /// </summary>
    public void ShowStartButtonTrembling(bool show)
    {
        playButtonAnimator.IsLooped = show;
        if (show)
        {
            playButtonAnimator.Run();
        }
    }

    /// <summary>
    /// Opens the start popup on the active kitchen's current level; a level the kitchen's challenge
    /// list names opens as a challenge. Past the last level today's daily level is offered while
    /// one is left, else the last level again.
    /// </summary>
    [UsedImplicitly]
    public void Play()
    {
        if (!playButton.interactable)
        {
            return;
        }

        var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
        var levels = Game.Configs.Get<LevelConfigEntity>().GetLevels(kitchenTypeId);
        var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenTypeId);
        var dailySlot = levelIndex >= levels.Count && Game.Profile.DailyLevels.GetActiveDailyLevels(kitchenTypeId) != null
            ? Game.Profile.DailyLevels.GetDailyLevelSlot(kitchenTypeId)
            : null;
        levelIndex = Mathf.Min(levelIndex, levels.Count - 1);

        var challenge = Game.Profile.Stats.Value.Challenges.FirstOrDefault(i => i.KitchenTypeID == kitchenTypeId);
        var state = dailySlot != null ? StartGameState.Daily
            : challenge != null && challenge.LevelIndexes.Contains((uint) levelIndex) ? StartGameState.Challenge
            : StartGameState.Normal;

        Game.Windows.GetPopUp<StartGameWindow>().Init(dailySlot != null ? dailySlot.LevelID : levels[levelIndex].Id, state);
        Game.Windows.ShowPopUp<StartGameWindow>();

        OnPlayEvent?.Invoke();
    }
}
