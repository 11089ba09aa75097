using System;
using System.Linq;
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
    /// list names opens as a challenge. Past the last level the last one is offered again.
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
        var levelIndex = Mathf.Min(Game.Profile.Stats.GetLevelIndex(kitchenTypeId), levels.Count - 1);

        var challenge = Game.Profile.Stats.Value.Challenges.FirstOrDefault(i => i.KitchenTypeID == kitchenTypeId);
        var state = challenge != null && challenge.LevelIndexes.Contains((uint) levelIndex)
            ? StartGameState.Challenge
            : StartGameState.Normal;

        Game.Windows.GetPopUp<StartGameWindow>().Init(levels[levelIndex].Id, state);
        Game.Windows.ShowPopUp<StartGameWindow>();

        OnPlayEvent?.Invoke();
    }
}
