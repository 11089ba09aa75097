/*
 * Header bar that shows gold, gems, lives and tickets. On open it records the resting positions,
 * fills the labels from the profile and subscribes to profile change events; each change refreshes
 * a label and plays a short dip-and-return shake. Reward animations show floating count text and
 * hand the flying icons to HeaderRewardsAnimationsController, while the tickets widget slides in
 * for ticket rewards and back out when they finish. OnClose stops coroutines, releases animations
 * and unsubscribes, so each OnOpen needs a matching OnClose.
 */
using System;
using System.Collections;
using CookingFriends;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class HeaderPanel : BasePanel
{
    [SerializeField]
    private HeaderValueObjectData goldObject;

    [SerializeField]
    private HeaderValueObjectData gemsObject;

    [SerializeField]
    private HeaderValueObjectData livesObject;

    [SerializeField]
    private HeaderValueObjectData ticketsObject;

    [SerializeField]
    private Text energyTimeLabel;

    [SerializeField]
    private GameObject buyLifesButton;

    [SerializeField]
    private GameObject ticketsOject;

    [SerializeField]
    private ObjectFlyAnimationModule ticketsAnimationModule;

    [SerializeField]
    private RectTransform startTicketsAnimationAnchor;

    [SerializeField]
    private RectTransform endTicketsAnimationAnchor;

    [SerializeField]
    private HeaderRewardsAnimationsController arenaHeaderAnimations;

    [SerializeField]
    private GameObject devSettingsButton;

    [SerializeField]
    private GameObject settingsButton;

    private void Awake()
    {
        // The dev settings button is hidden as soon as the panel wakes.
        devSettingsButton.SetActive(false);
    }

    public void UpdatePanel()
    {
        UpdateLives(Game.Profile.Energy.Count);
    }

    public override void OnOpen()
    {
        base.OnOpen();

        // The tickets widget starts each open at its hidden start anchor; ShowTickets slides it to
        // the end anchor.
        ticketsOject.transform.position = startTicketsAnimationAnchor.position;

        // These rest positions let StartHeaderValueChanged restore an object whose shake was cut
        // short. The tickets entry takes the end anchor's position instead of its own current one.
        goldObject.DefaultPosition = goldObject.ObjectTransform.anchoredPosition;
        gemsObject.DefaultPosition = gemsObject.ObjectTransform.anchoredPosition;
        livesObject.DefaultPosition = livesObject.ObjectTransform.anchoredPosition;
        ticketsObject.DefaultPosition = endTicketsAnimationAnchor.anchoredPosition;

        gemsObject.Label.text = Game.Profile.Gems.Value.ToString();
        goldObject.Label.text = Game.Profile.Gold.Value.ToString();
        livesObject.Label.text = Game.Profile.Energy.Count.ToString();
        ticketsObject.Label.text = Game.Profile.Tickets.Value.ToString();

        Game.Profile.Gold.ValueChangedEvent += OnGoldValueChanged;
        Game.Profile.Gems.ValueChangedEvent += OnGemsValueChanged;
        Game.Profile.Energy.EnergyCountEvent += OnLivesValueChanged;
        Game.Profile.Tickets.ValueChangedEvent += OnTicketsValueChanged;
    }

    public void ShowTickets()
    {
        // Tickets appear only once events are unlocked; otherwise both ShowTickets and HideTickets
        // do nothing.
        bool isUnlocked = Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockEvents);
        if (!isUnlocked)
        {
            return;
        }

        ticketsAnimationModule.Initialize(ticketsOject, startTicketsAnimationAnchor, endTicketsAnimationAnchor);
        ticketsAnimationModule.Start(true, false, false);
    }

    public void HideTickets()
    {
        bool isUnlocked = Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockEvents);
        if (!isUnlocked)
        {
            return;
        }

        // Any show still running is ended before the anchors are swapped to slide the widget back.
        ticketsAnimationModule.End(false);
        ticketsAnimationModule.Initialize(ticketsOject, endTicketsAnimationAnchor, startTicketsAnimationAnchor);
        ticketsAnimationModule.Start(true, false, false);
    }

    /// <summary>
    /// Shows the floating count text and starts the flying icons for one reward. With semi points,
    /// the text appears at the semi point those icons head for; without them, it appears at
    /// textAnchor.
    /// </summary>
    public void ShowNewRewardAnimation(Transform startAnchor, Transform textAnchor, RewardTypeId rewardTypeId, int rewardCount, bool useSemiPoints, float startDelay, Action animationEnd = null)
    {
        if (rewardTypeId == RewardTypeId.Ticket)
        {
            ShowTickets();
        }

        // The semi point indices must match GetRewardStorageClone: 0 for gold, 1 for lives, fake
        // lives and tickets, and 2 for gems.
        if (useSemiPoints && rewardTypeId == RewardTypeId.Gold)
        {
            var anchor = arenaHeaderAnimations.GetSemiPoint(0);
            ShowRewardTextAnimation(rewardCount, anchor, startDelay);
        }

        if ((useSemiPoints && rewardTypeId == RewardTypeId.Live) || (useSemiPoints && rewardTypeId == RewardTypeId.FakeLive) || (useSemiPoints && rewardTypeId == RewardTypeId.Ticket))
        {
            var anchor = arenaHeaderAnimations.GetSemiPoint(1);
            ShowRewardTextAnimation(rewardCount, anchor, startDelay);
        }

        if (useSemiPoints && rewardTypeId == RewardTypeId.Gem)
        {
            var anchor = arenaHeaderAnimations.GetSemiPoint(2);
            ShowRewardTextAnimation(rewardCount, anchor, startDelay);
        }

        if (!useSemiPoints)
        {
            ShowRewardTextAnimation(rewardCount, textAnchor, startDelay);
        }

        // The wrapped callback slides the tickets widget out after a ticket reward, then runs the
        // caller's callback.
        arenaHeaderAnimations.Run(startAnchor, rewardTypeId, rewardCount, startDelay, useSemiPoints, () =>
        {
            if (rewardTypeId == RewardTypeId.Ticket)
            {
                HideTickets();
            }

            animationEnd?.Invoke();
        });
    }

    /// <summary>
    /// Counts of zero or below show no text. A positive delay is handled by a coroutine on this
    /// panel that calls back in with zero delay, so StopAllCoroutines in OnClose also cancels
    /// pending texts.
    /// </summary>
    private void ShowRewardTextAnimation(int newItemsCount, Transform startFlyAnchor, float delay)
    {
        if (newItemsCount <= 0)
        {
            return;
        }

        if (delay > 0)
        {
            StartCoroutine(DelayedShowRewadTextAnimations(newItemsCount, startFlyAnchor, delay));
            return;
        }

        // The text element goes back to the pool through OnEndFlyRewardAnimation when its
        // animation ends.
        var reward = Game.UIPool.GetElement<RewardUiText>("RewardUiText", Game.Windows.PreScreensLayer, true, true);
        reward.Initialize(newItemsCount, startFlyAnchor);
        reward.StartAnimation(OnEndFlyRewardAnimation);
    }

    private IEnumerator DelayedShowRewadTextAnimations(int newItemsCount, Transform startFlyAnchor, float delay)
    {
        yield return new WaitForSeconds(delay);
        ShowRewardTextAnimation(newItemsCount, startFlyAnchor, 0);
    }

    private void OnEndFlyRewardAnimation(IPoolableElement element)
    {
        Game.UIPool.ReleaseElement(element);
    }

    private void OnTicketsValueChanged(uint newValue)
    {
        ticketsObject.Label.text = Game.Profile.Tickets.Value.ToString();
        StartHeaderValueChanged(ticketsObject);
    }

    private void OnLivesValueChanged(int newValue)
    {
        UpdateLives(newValue);
        StartHeaderValueChanged(livesObject);
    }

    private void OnGemsValueChanged(uint newValue)
    {
        gemsObject.Label.text = Game.Profile.Gems.Value.ToString();
        StartHeaderValueChanged(gemsObject);
        
        gemsObject.TransperencyAnimator.StartAnimation(null);
    }

    private void OnGoldValueChanged(uint newValue)
    {
        goldObject.Label.text = Game.Profile.Gold.Value.ToString();
        StartHeaderValueChanged(goldObject);
    }

    /// <summary>
    /// Restarts the shake for one header value.
    /// </summary>
    private void StartHeaderValueChanged(HeaderValueObjectData objectData)
    {
        // A running shake is stopped and the object is put back at DefaultPosition first.
        // TremblingCoroutine treats the current position as the rest position, so restarting
        // mid-dip would otherwise leave the object lower each time.
        if (objectData.TremblingCoroutine != null)
        {
            StopCoroutine(objectData.TremblingCoroutine);
            objectData.TremblingCoroutine = null;
            objectData.ObjectTransform.anchoredPosition = objectData.DefaultPosition;
        }

        // The end callback clears the stored reference, so a later change knows no shake is
        // running.
        objectData.TremblingCoroutine = StartCoroutine(TremblingCoroutine(objectData.ObjectTransform, () => objectData.TremblingCoroutine = null));
    }

    /// <summary>
    /// Moves the object 6 units down over 0.05 s, then back up over 0.05 s, interpolating linearly
    /// each frame.
    /// </summary>
    private IEnumerator TremblingCoroutine(RectTransform tremblingTransform, Action endAction)
    {
        var downTime = 0.05f;
        var upTime = 0.05f;

        var endDownPosition = tremblingTransform.anchoredPosition;
        endDownPosition.y -= 6;

        var endUpPosition = tremblingTransform.anchoredPosition;

        var elapsedTime = 0f;

        var startingPos = tremblingTransform.anchoredPosition;

        while (elapsedTime < downTime)
        {
            var t = elapsedTime / downTime;

            t = LerpFunction.Get(0, 1, t, FunctionType.linear);

            tremblingTransform.anchoredPosition = Vector3.Lerp(startingPos, endDownPosition, t);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        // The loop can stop short of the target on its last frame, so each leg finishes by
        // snapping to its exact end position.
        tremblingTransform.anchoredPosition = endDownPosition;
        elapsedTime = 0f;
        startingPos = tremblingTransform.anchoredPosition;

        while (elapsedTime < upTime)
        {
            var t = elapsedTime / upTime;
            t = LerpFunction.Get(0, 1, t, FunctionType.linear);

            tremblingTransform.anchoredPosition = Vector3.Lerp(startingPos, endUpPosition, t);
            elapsedTime += Time.deltaTime;
            yield return null;
        }

        tremblingTransform.anchoredPosition = endUpPosition;

        endAction?.Invoke();
    }

    public override void OnClose()
    {
        // StopAllCoroutines ends the shakes and delayed texts started on this panel. The reward
        // flights run elsewhere, so they are released separately.
        StopAllCoroutines();
        arenaHeaderAnimations.Release();

        ticketsAnimationModule.End(false);

        Game.Profile.Gold.ValueChangedEvent -= OnGoldValueChanged;
        Game.Profile.Gems.ValueChangedEvent -= OnGemsValueChanged;
        Game.Profile.Energy.EnergyCountEvent -= OnLivesValueChanged;
        Game.Profile.Tickets.ValueChangedEvent -= OnTicketsValueChanged;

        base.OnClose();
    }

    /// <summary>
    /// Shows the energy count and refill time, and toggles the buy button.
    /// </summary>
    public void UpdateLives(int value)
    {
        livesObject.Label.text = value.ToString();

        int remainingTime = SingletonMonoBehaviour<EnergyController>.Instance.RemainingTime;

        bool isEnergyMax = SingletonMonoBehaviour<EnergyController>.Instance.IsEnergyMax;
        // "Full" is shown at maximum energy; otherwise the remaining seconds are shown as minutes
        // and seconds, so 125 becomes 02:05.
        energyTimeLabel.text = isEnergyMax ? "Full" : String.Format("{0:00}:{1:00}", remainingTime / 60, remainingTime % 60);

        // The buy button follows the profile's energy count, shown only when it is zero.
        buyLifesButton.SetActive(Game.Profile.Energy.Count == 0);
    }

    public override bool ShowInsideWindow<T>()
    {
        return ShowInsideWindow(typeof(T));
    }

    public void OpenMenu()
    {
        Game.Windows.ShowPopUp<SettingsPopup>();
    }

    /// <summary>
    /// Both currency buttons only show a notice message; no currency is granted.
    /// </summary>
    public void CheatMoney()
    {
        SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Purchase of in-game currency will be available in next updates", "FlyingTextShop");
    }

    public void CheatGems()
    {
        SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Purchase of in-game currency will be available in next updates", "FlyingTextShop");
    }

    [UsedImplicitly]
    public void OpenDevWindow()
    {
        Game.Windows.SetWindow<LobbyWindow>();
    }

    /// <summary>
    /// The header stays hidden over loading, level goal, finish game, lobby and arena windows, and
    /// is shown over all other windows; the generic overload forwards here.
    /// </summary>
    public override bool ShowInsideWindow(Type windowType)
    {
        return windowType != typeof(LoadingWindow)
               && windowType != typeof(CookingFriends.UI.StartGame.LevelGoalWindow)
               && windowType != typeof(CookingFriends.UI.FinishGame.FinishGameWindow)
               && windowType != typeof(LobbyWindow)
               && windowType != typeof(CookingFriends.UI.Arena.ArenaWindow);
    }

    /// <summary>
    /// Opens the lives popup only when energy has run out.
    /// </summary>
    public void BuyLifes()
    {
        if (Game.Profile.Energy.Count == 0)
        {
            Game.Windows.ShowPopUp<LivesEndedWindow>().Init();
        }
    }

    /// <summary>
    /// The per-value buttons may be unassigned and are null-checked; the settings button is not.
    /// </summary>
    public void SetButtonsVisible(bool visible)
    {
        if (goldObject.Button != null)
        {
            goldObject.Button.gameObject.SetActive(visible);
        }

        if (gemsObject.Button != null)
        {
            gemsObject.Button.gameObject.SetActive(visible);
        }

        if (livesObject.Button != null)
        {
            livesObject.Button.gameObject.SetActive(visible);
        }

        if (ticketsObject.Button != null)
        {
            ticketsObject.Button.gameObject.SetActive(visible);
        }

        settingsButton.SetActive(visible);
    }
}
