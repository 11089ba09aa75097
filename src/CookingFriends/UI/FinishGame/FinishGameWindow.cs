/*
 * Builds the end-of-level screen and routes the player onward when it is dismissed. Initialize
 * must run before OnOpen. It picks a FinishGameState from the disconnect flag or the last arena's
 * level type and prepares the matching state container. It then runs that container's special
 * state logic to get the win or lose result, and from that result toggles the exit buttons,
 * applies offline rewards, saves new-item notifications and fills the character and name panels.
 * OnOpen shows the prepared state and the add-friend panel for the other character. Exit leaves
 * the level, then opens the special coop popup or works through the tutorial, new-items, shop and
 * survey chain.
 */
using System;
using System.Collections.Generic;
using CookingFriends.Tutorial;
using CookingFriends.Tutorial.Steps;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;
using Object = System.Object;

namespace CookingFriends.UI.FinishGame
{
  public class FinishGameWindow : BaseWindow
  {
    [SerializeField] private GameObject winExitButtonObject;
    [SerializeField] private GameObject loseExitButtonObject;
    [SerializeField] private List<DataContainer> statesObjects;
    [SerializeField] private FinishGamePlayersView playerViews;
    [SerializeField] private FinishGameNicknames playerNames;
    [SerializeField] private FinishGameFriends friends;

    /// <summary>
    /// Set by Initialize on every path. Its State drives the notification, exit and new-item
    /// decisions, and OnOpen dereferences it, so Initialize has to come first.
    /// </summary>
    private StateStorage<FinishGameState, DataContainer> currentState;
    /// <summary>
    /// The win or lose outcome, read from the state logic after Execute. The disconnect path does
    /// not assign it, so there it keeps whatever value it held before.
    /// </summary>
    private GameResultState resultState;
    private FinishGameState gameState;

    public void Initialize(bool isDisconnected)
    {
      CFAnalytic.TrackRTT();
      if (isDisconnected)
      {
        // A disconnect skips the result logic and every update below, and leaves gameState and
        // resultState untouched.
        this.currentState = StateStorage<FinishGameState, DataContainer>.PrepareWindowState(this.statesObjects, FinishGameState.Disconnect, false);
        return;
      }

      this.gameState = FinishGameState.Normal;

      var arenaLevelType = Game.Profile.Session.LastArenaData.LevelType;
      switch (arenaLevelType)
      {
        case ArenaLevelType.Normal:
          this.gameState = FinishGameState.Normal;
          break;
        case ArenaLevelType.Challenge:
          this.gameState = FinishGameState.Challenge;
          break;
        case ArenaLevelType.Special:
          this.gameState = FinishGameState.Special;
          break;
        case ArenaLevelType.Tutorial:
          this.gameState = FinishGameState.Tutorial;
          break;
        case ArenaLevelType.DailyLevel:
          this.gameState = FinishGameState.Daily;
          break;
        // Any unlisted level type is logged and treated as a normal level.
        default:
          Debug.LogError($"Don't find ArenaLevelType id: {arenaLevelType}. Use " +  nameof(ArenaLevelType.Normal) + ".");
          this.gameState = FinishGameState.Normal;
          break;
      }

      this.currentState = StateStorage<FinishGameState, DataContainer>.PrepareWindowState(this.statesObjects, this.gameState, false);
      // Execute has to run before Result is read. The cast throws InvalidCastException if the
      // container holds some other logic type.
      this.currentState.Data.SpecialStateLogic.Execute();
      this.resultState = ((FinishGameSpecialUiStateLogic)this.currentState.Data.SpecialStateLogic).Result;
      // A draw activates neither exit button and is logged below as unexpected.
      this.winExitButtonObject.gameObject.SetActive(this.resultState == GameResultState.Win);
      this.loseExitButtonObject.gameObject.SetActive(this.resultState == GameResultState.Lose);

      if (this.resultState == GameResultState.Draw)
      {
        Debug.LogError("It's bug. Check!");
      }

      // Each update reads gameState or resultState, so they must follow the result lookup above.
      this.UpdateLocalGameLogic();
      this.UpdateNotifications();
      this.UpdatePlayerViews();
      this.UpdatePlayerNames();

      Game.Windows.GetWindow<StoryWindow>().UpdateWindow();
    }

    public override void OnOpen()
    {
      base.OnOpen();
      this.currentState.Show();
      // The add-friend panel gets the first non-player character's user id. An empty id hides
      // every add-friend state.
      this.friends.Open(this.resultState, this.GetSecondCharacterUserId());
      CFAnalytic.FinishLevelStat();
    }

    public override void OnClose()
    {
      this.playerViews.Clear();
      // Hide is called only when a state was prepared and that state carries special state logic.
      if (this.currentState != null && this.currentState.Data.SpecialStateLogic != null)
      {
        this.currentState.Hide();
      }
      this.friends.Close();
    }

    public override void UpdateWindow()
    {
    }

    private void UpdateNotifications()
    {
      // No new-item notifications are saved for helpers, for losses, for challenge levels, or
      // while the active kitchen has any active daily levels.
      if (Game.Mode == GameMode.Helper)
      {
        return;
      }

      if (this.resultState == GameResultState.Lose)
      {
        return;
      }

      if (currentState.State == FinishGameState.Challenge)
      {
        return;
      }

      if (IsDailyLevels())
      {
        return;
      }

      var kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
      var levelIndex = Game.Profile.Session.ArenaLevelId;
      // Special levels store their items through the coop-specific call. Every other state uses
      // SaveNewItems with the same kitchen and level.
      if (this.currentState.State == FinishGameState.Special)
      {
        Game.Profile.Local.Notifications.SpecialCoopSaveNewItems(kitchenTypeId, levelIndex);
      }
      else
      {
        Game.Profile.Local.Notifications.SaveNewItems(kitchenTypeId, levelIndex);
      }
    }

    private bool IsDailyLevels()
    {
      // Looks at the active kitchen from KitchenSpace rather than the arena kitchen used elsewhere
      // in this window.
      List<DailyLevelSlotEntity> activeDailyLevels = Game.Profile.DailyLevels.GetActiveDailyLevels(Game.Profile.KitchenSpace.ActiveKitchenId);
      // Only a non-empty list counts as daily levels.
      return activeDailyLevels != null && activeDailyLevels.Count > 0;
    }

    private void UpdateLocalGameLogic()
    {
      // Offline non-tutorial games settle locally: the cheque plus tips is both the gold granted
      // and the score checked against the level goal. For example, cheque 80 and tips 25 give 105;
      // with a goal of 100 the level counts as won and a promotion is requested. This isWin is
      // computed independently of resultState.
      if (Game.Mode == GameMode.Offline && this.currentState.State != FinishGameState.Tutorial)
      {
        var bank = Game.Room.Bank;
        int cheque = bank.Cheque + bank.Tips;
        KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
        uint levelIndex = Game.Profile.Session.ArenaLevelId;
        LevelConfig config = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelIndex);

        bool isWin = cheque >= config.Goal;

        // Gold is added whether or not the goal was met. The response callbacks are empty, so the
        // results are ignored.
        Game.Gizmo.CfglService.ChangeResourceValueCheat(
          TokenTypeID.Gold,
          cheque,
          (i, response) => {}
        );

        if (isWin)
        {
          Game.Gizmo.CfglService.LevelPromotionCheat((uint)kitchenTypeId, (i, response) => {}, false);
        }
      }
    }

    private void UpdatePlayerViews()
    {
      this.playerViews.Clear();

      var characters = Game.Room.Level.CharacterController.Characters;
      int cannotBeEqualId = Game.Room.Level.GameInput.PlayerId;
      foreach (var character in characters)
      {
        KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
        uint levelIndex = Game.Profile.Session.ArenaLevelId;
        LevelConfig config = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelIndex);
        // Perfect means every configured customer left happy, for example 12 customers and a
        // Bank.Happy of 12.
        bool perfect = config.Customers.Count == Game.Room.Bank.Happy;

        // Anything but a win, including a draw, shows the sad mood.
        PlayerMoodTypeId mood = this.resultState == GameResultState.Win ? PlayerMoodTypeId.Happy : PlayerMoodTypeId.Sad;
        var view = Game.Room.NetEntityManager.GetView<CharacterView>(character.Uid);

        CharacterViewTypeID viewTypeId = view.ViewTypeId;
        // The panel places the local player by comparing character.Id with the input's PlayerId.
        this.playerViews.Show(character.Id, cannotBeEqualId, viewTypeId, mood, gameState, perfect);
      }
    }

    private void UpdatePlayerNames()
    {
      // InitState must come before SetPlayerName, because it selects the text set the names are
      // written into.
      this.playerNames.InitState(this.resultState);

      var characters = Game.Room.Level.CharacterController.Characters;
      var cannotBeEqualId = Game.Room.Level.GameInput.PlayerId;

      if (characters.Count > 1)
      {
        this.playerNames.gameObject.SetActive(true);
        foreach (var character in characters)
        {
          var view = Game.Room.NetEntityManager.GetView<CharacterView>(character.Uid);
          this.playerNames.SetPlayerName(character.Id, cannotBeEqualId, view.Settings.Name);
        }
      }
      else
      {
        this.playerNames.gameObject.SetActive(false);
      }
    }

    /// <summary>
    /// Returns the user id of the first character whose IsPlayer is false, or an empty string when
    /// every character is a player.
    /// </summary>
    private string GetSecondCharacterUserId()
    {
      var characters = Game.Room.Level.CharacterController.Characters;
      foreach (var character in characters)
      {
        if (character.IsPlayer)
        {
          continue;
        }

        var view = Game.Room.NetEntityManager.GetView<CharacterView>(character.Uid);
        return view.Settings.UserID;
      }

      return string.Empty;
    }

    [UsedImplicitly]
    public void Exit()
    {
      if (this.currentState.State == FinishGameState.Special)
      {
        this.OpenSpecialCoopWindow();
      }
      else
      {
        this.OpenNewItems();
      }
    }

    /// <summary>
    /// Returns true as soon as any device, complex device or kitchen form offered for the active
    /// kitchen is affordable, checking them in that order. Empty lists give false.
    /// </summary>
    private bool HasEquipmentUpgrades()
    {
      ShopContentConfigEntity shopConfigs = Game.Configs.Get<ShopContentConfigEntity>();
      KitchenTypeID kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;

      List<ShopDevice> levelDevices = shopConfigs.GetAvailableLevelDevices(kitchenTypeId);
      List<ShopComplexDevice> complexLevelDevices = shopConfigs.GetAvailableLevelComplexDevices(kitchenTypeId);
      List<ShopKitchenForm> levelKitchenForms = shopConfigs.GetAvailableLevelKitchenForms(kitchenTypeId);

      int maxItemCount = levelDevices.Count + complexLevelDevices.Count + levelKitchenForms.Count;
      bool hasMoney = false;
      foreach (ShopDevice item in levelDevices)
      {
        hasMoney = this.HasMoney(item.Price);
        if (hasMoney)
          break;
      }

      if (hasMoney)
        return true;

      foreach (ShopComplexDevice item in complexLevelDevices)
      {
        hasMoney = this.HasMoney(item.Price);
        if (hasMoney)
          break;
      }

      if (hasMoney)
        return true;

      foreach (ShopKitchenForm item in levelKitchenForms)
      {
        hasMoney = this.HasMoney(item.Price);
        if (hasMoney)
          break;
      }

      return hasMoney;
    }

    /// <summary>
    /// Every currency must cover its share of the price. For example, 300 gold against a price of
    /// 500 gold fails even when there are enough gems.
    /// </summary>
    private bool HasMoney(Price price)
    {
      if (Game.Profile.Gems.Value < price.Gems())
        return false;

      if (Game.Profile.Gold.Value < price.Gold())
        return false;

      if (Game.Profile.Tickets.Value < price.Tickets())
        return false;

      return true;
    }

    private void OpenNewItems()
    {
      // The flag is computed before ExitLevel runs. Disconnect, challenge, special and daily
      // states, losses and helper mode all skip new items.
      bool needOpenNewItems = this.currentState.State != FinishGameState.Disconnect &&
                              this.currentState.State != FinishGameState.Challenge &&
                              this.currentState.State != FinishGameState.Special &&
                              this.currentState.State != FinishGameState.Daily &&
                              this.resultState != GameResultState.Lose &&
                              Game.Mode != GameMode.Helper;

      GameApplication.RoomRunner.ExitLevel();

      if (needOpenNewItems)
      {
        var tutorial = Game.Profile.Tutorial;
        // A pending tutorial step takes over: its OnEnd handler is attached and the method
        // returns, which also skips the shop and survey checks.
        if (tutorial.TryExecuteStep(TutorialStepType.NewColaDeviceStep))
        {
          var step = tutorial.GetStep<NewColaDeviceStep>(TutorialStepType.NewColaDeviceStep);
          step.OnEnd += this.OnEndColaDevice;
          return;
        }

        if (tutorial.TryExecuteStep(TutorialStepType.GetBurgerKitchenBookStep))
        {
          var step = tutorial.GetStep<GetBurgerKitchenBookStep>(TutorialStepType.GetBurgerKitchenBookStep);
          step.OnEnd += this.OnEndBurgerKitchenBook;
          return;
        }

        NewItemsWindow completedWindow = Game.Windows.GetPopUp<NewItemsWindow>();
        completedWindow.Initialize(string.Empty, Game.Profile.Session.ArenaKitchenId, Game.Profile.Session.ArenaLevelId);
        Game.Windows.ShowPopUp<NewItemsWindow>();
      }

      // This needs a loss, while new items need a non-loss, so at most one of the two branches
      // runs. A single network player who loses a normal level and can afford an upgrade is sent
      // to the shop's equipment tab.
      bool isMasterLose = Game.IsSingleNetworkPlayer() && this.resultState == GameResultState.Lose && this.currentState.State == FinishGameState.Normal && this.HasEquipmentUpgrades();
      if (isMasterLose)
      {
        OpenEqupmentTab();
      }

      // The survey is offered only after winning a normal single-match level.
      if (this.gameState == FinishGameState.Normal && Game.Profile.Session.LastArenaData.MatchType == MatchTypeID.MatchTypeSingle && this.resultState == GameResultState.Win)
      {
        GameApplication.SurveyController.TryShowSurveyRequest(Game.Profile.Session.ArenaLevelId);
      }
    }

    private void OpenEqupmentTab()
    {
      var content = Game.Windows.GetWindow<ShopWindow>();
      // The window reference is taken first; then the shop is made current and its equipment tab
      // is clicked.
      Game.Windows.SetWindow<ShopWindow>();
      var eqTab = content.Tabs.Get<ShopEquipmentTab>();
      content.Tabs.TabClick(eqTab);
      content.Tabs.ShowActive(false);
    }

    private void OnEndColaDevice()
    {
      var step = Game.Profile.Tutorial.GetStep<NewColaDeviceStep>(TutorialStepType.NewColaDeviceStep);
      // Only detaches itself; the cola step flow opens no new-items popup here.
      step.OnEnd -= this.OnEndColaDevice;
    }

    private void OnEndBurgerKitchenBook()
    {
      var step = Game.Profile.Tutorial.GetStep<GetBurgerKitchenBookStep>(TutorialStepType.GetBurgerKitchenBookStep);
      step.OnEnd -= this.OnEndBurgerKitchenBook;
      // After the kitchen book step, the new-items popup opens as it would have without the
      // tutorial.
      NewItemsWindow completedWindow = Game.Windows.GetPopUp<NewItemsWindow>();
      completedWindow.Initialize(string.Empty, Game.Profile.Session.ArenaKitchenId, Game.Profile.Session.ArenaLevelId);
      Game.Windows.ShowPopUp<NewItemsWindow>();
    }

    private void OpenSpecialCoopWindow()
    {
      GameApplication.RoomRunner.ExitLevel();
      Game.Windows.ShowPopUp<SpecialCoopWindow>();
    }

  }
}
