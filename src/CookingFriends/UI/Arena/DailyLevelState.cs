/*
 * Drives the arena HUD for a daily level. On open it loads the daily level's config, which is
 * cached until close. It then decides by goal type which of the two serialized wallets shows money
 * and which shows the goal, and subscribes to the game event that advances that goal. The customer
 * counter label follows CustomersCountEvent for as long as the state is open. OnClose removes
 * every subscription again, and Execute fills in the title text and the goal sprite.
 */
namespace CookingFriends.UI.Arena {
using JetBrains.Annotations;
using UI;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

public class DailyLevelState: ArenaSpecialUiStateLogic {
    [SerializeField] private GameWallet moneyGameWallet;
    [SerializeField] private GameWallet otherGameWallet;

    [SerializeField] private Text levelText;
    [SerializeField] private Text goalText;

    [SerializeField] [UsedImplicitly]
    private Image goalImage;

    [SerializeField] private Text customersCounterLabel;

    [SerializeField] private ArenaSpecialRequirements specialRequirements;

    private uint totalGoalValue;
    /// <summary>
    /// Filled lazily by GetDailyLevelConfig from the session's arena level and kitchen ids. It is
    /// reset in OnOpen and OnClose, so each open reads the config afresh.
    /// </summary>
    private LevelConfig dailyLevelConfig;
    /// <summary>
    /// Counts CustomersGotRecipeEvent calls since the last open, for the sell-food goal only.
    /// </summary>
    private int recipeGottedCount;

    /// <summary>
    /// Assigned in ExecuteGoalLogic to one of the two serialized wallets, depending on the goal
    /// type.
    /// </summary>
    public override GameWallet MoneyWallet { get; protected set; }

    public void OnCustomersCountChanged(int count) {
        customersCounterLabel.text = count.ToString();
    }

    /// <summary>
    /// Always backed by otherGameWallet. Setting it replaces that field, which also changes the
    /// wallet that ExecuteGoalLogic configures.
    /// </summary>
    public override GameWallet GoalWallet {
        get
        {
            return otherGameWallet;
        }
        protected set
        {
            otherGameWallet = value;
        }
    }

    public override void OnOpen() {
        base.OnOpen();
        
        recipeGottedCount = 0;
        dailyLevelConfig = null;
        OnCustomersCountChanged(Game.Room.Level.CustomerController.CustomersCount);
        // Paired with the unsubscribe in OnClose. The label is set once just above, so it is
        // correct before the first event arrives.
        Game.Room.Level.CustomerController.CustomersCountEvent += OnCustomersCountChanged;

        // GetGoalTypeId fills the config cache here, so ExecuteGoalLogic can later read
        // dailyLevelConfig directly.
        ExecuteGoalLogic(GetGoalTypeId());
    }

    protected virtual void ExecuteGoalLogic(LevelGoalTypeID goalType) {
        // Both wallets are shown first, and each case hides whichever one it doesn't use.
        moneyGameWallet.gameObject.SetActive(true);
        otherGameWallet.gameObject.SetActive(true);
        switch (goalType) {
            case LevelGoalTypeID.LevelGoalTypeEarnMoney: {
                
                // For an earn-money goal the money is itself the goal, so otherGameWallet does
                // both jobs and the separate money wallet is hidden.
                MoneyWallet = otherGameWallet;
                moneyGameWallet.gameObject.SetActive(false);
                break;
            }
            case LevelGoalTypeID.LevelGoalTypeSellFood: {
                // For count-based goals, money and goal progress are shown in separate wallets,
                // and the goal wallet starts again from its reset state.
                MoneyWallet = moneyGameWallet;
                otherGameWallet.GoalMoney = GetDailyLevelConfig().Goal;
                otherGameWallet.Reset();

                Game.Room.Level.CustomerController.CustomersGotRecipeEvent += OnGotRecipeEvent;
                break;
            }
            case LevelGoalTypeID.LevelGoalTypeServeCustomers: {
                MoneyWallet = moneyGameWallet;
                otherGameWallet.GoalMoney = GetDailyLevelConfig().Goal;
                otherGameWallet.Reset();

                Game.Room.Bank.CustomerServicedChanged += OnCustomerServicedChanged;
                break;
            }
            default: {
                Debug.LogError("Don't find type: " + goalType);
                break;
            }
        }

        // Also applies the config's Goal to MoneyWallet. In the earn-money case that is
        // otherGameWallet, so the goal wallet gets its target here.
        MoneyWallet.GoalMoney = GetDailyLevelConfig().Goal;
        MoneyWallet.Reset();
        specialRequirements.Initialize(dailyLevelConfig.AdditionalDefeatConditions);
    }

    public override LevelGoalTypeID GetGoalTypeId() {
        return GetDailyLevelConfig().GoalTypeID;
    }

    /// <summary>
    /// Must be given the same goal type that ExecuteGoalLogic subscribed for, or the handler stays
    /// attached. A missing Room means the level is already gone, so there is nothing to detach
    /// from.
    /// </summary>
    protected virtual void ReleaseGoalLogic(LevelGoalTypeID goalType) {
        if (Game.Room == null) {
            return;
        }
        if (goalType == LevelGoalTypeID.LevelGoalTypeEarnMoney) {
            return;
        }
        if (goalType == LevelGoalTypeID.LevelGoalTypeSellFood) {
            Game.Room.Level.CustomerController.CustomersGotRecipeEvent -= OnGotRecipeEvent;
            return;
        }
        if (goalType == LevelGoalTypeID.LevelGoalTypeServeCustomers) {
            Game.Room.Bank.CustomerServicedChanged -= OnCustomerServicedChanged;
            return;
        }
    }

    private void OnGotRecipeEvent(Customer customer) {
        recipeGottedCount++;
        // For example, with a Goal of 5 the third recipe shows "3/5".
        goalText.text = recipeGottedCount + "/" + GetDailyLevelConfig().Goal;
        otherGameWallet.ShowProgressEffect(recipeGottedCount, 1, 0);
    }

    private void OnCustomerServicedChanged(int servedCustomers) {
        // The served count comes from the bank's total rather than being counted locally.
        goalText.text = servedCustomers + "/" + GetDailyLevelConfig().Goal;
        otherGameWallet.ShowProgressEffect(servedCustomers, 1, 0);
    }

    public override void OnClose() {
        base.OnClose();
        // Clearing the cache first makes GetGoalTypeId reload the config from the session ids.
        // Those ids must still point at the same level for ReleaseGoalLogic to remove the right
        // handler.
        dailyLevelConfig = null;
        ReleaseGoalLogic(GetGoalTypeId());
        if (Game.Room != null) {
            Game.Room.Level.CustomerController.CustomersCountEvent -= OnCustomersCountChanged;
        }

        specialRequirements.Clear();
    }

    public override void Execute(object[] args = null) {
        // In helper mode the title has no progress counter.
        if (Game.Mode == GameMode.Helper) {
            levelText.text = "Daily level";
            goalImage.sprite = Game.Configs.LevelConfigDB.GetDailyLevelGoalSprite(GetGoalTypeId());

            return;
        }

        var dailyLevels = Game.Profile.DailyLevels.GetActiveDailyLevels(Game.Profile.Session.ArenaKitchenId);
        var dailyLevelCount = dailyLevels.Count;
        // Numbered from 1 plus the number of completed daily levels. For example, 3 active levels
        // with 1 completed gives "Daily level 2/3".
        var currentLevel = 1;
        foreach (var dailyLevel in dailyLevels) {
            if (dailyLevel.IsCompleted) {
                currentLevel++;
            }
        }

        levelText.text = "Daily level " + currentLevel + "/" + dailyLevelCount;
        goalImage.sprite = Game.Configs.LevelConfigDB.GetDailyLevelGoalSprite(GetGoalTypeId());
    }

    private LevelConfig GetDailyLevelConfig() {
        if (dailyLevelConfig != null) {
            return dailyLevelConfig;
        }

        var kitchenId = Game.Profile.Session.ArenaKitchenId;

        var dailyLevelConfigEntity = Game.Configs.Get<DailyLevelConfigEntity>();
        dailyLevelConfig =
            dailyLevelConfigEntity.GetLevelConfig(Game.Profile.Session.ArenaLevelId, kitchenId);

        return dailyLevelConfig;
    }
}
}
