/*
 * Drives the arena HUD for special co-op levels. Execute loads the level config for the session's
 * arena level id, seeds the star-goal wallet and the timer display, and hands the extra defeat
 * conditions to the requirements view. OnOpen calls gameTimer.Reset and subscribes the timer view
 * to the level's live timer events; OnClose unsubscribes it and clears the requirements.
 */
using CookingFriends;
using CookingFriends.UI;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class ArenaSpecialCoopState : ArenaSpecialUiStateLogic
{
    [SerializeField] private GameTimer gameTimer;
    [SerializeField] private GameWalletSpecial moneyGameWallet;
    [SerializeField] private SpecialRequirements specialRequirements;
    [SerializeField] private Text levelText;
    
    private ZalvoNix.SpecialCoopLevelConfig levelConfig;

    #region setters/getters

    /// <summary>
    /// Both wallet properties expose the same GameWalletSpecial. The setter casts with as, so
    /// assigning a wallet of any other type stores null.
    /// </summary>
    public override GameWallet MoneyWallet
    {
        get => moneyGameWallet;
        protected set => moneyGameWallet = value as GameWalletSpecial;
    }

    public override GameWallet GoalWallet
    {
        get => moneyGameWallet;
        protected set => moneyGameWallet = value as GameWalletSpecial;
    }

    #endregion

    #region Execute methods

    public override void Execute(object[] args = null)
    {
        var levelId = Game.Profile.Session.ArenaLevelId;
        levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(levelId);
        levelText.text = "Special";
        moneyGameWallet.Init(levelConfig.StarGoals);
        // The goal is the last star threshold, or the element type's default when StarGoals is
        // empty, and it is set before Reset is called.
        moneyGameWallet.GoalMoney = levelConfig.StarGoals.LastOrDefault();
        moneyGameWallet.Reset();
        
        // Shows the configured starting time right away; live updates only arrive through the
        // subscription made in OnOpen.
        gameTimer.OnTimerChanged(levelConfig.Timer);
        specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
    }

    #endregion

    public override void OnOpen()
    {
        base.OnOpen();
        gameTimer.Reset();
        Game.Room.Level.TimerController.TimerChangedEvent += gameTimer.OnTimerChanged; 
    }

    public override void OnClose()
    {
        base.OnClose();
        
        if (Game.Room != null)
        {
            Game.Room.Level.TimerController.TimerChangedEvent -= gameTimer.OnTimerChanged; 
        }
        
        specialRequirements.Clear();
    }
}
