/*
 * A pause menu shown during a level, with resume and exit. Opening shows only the child state
 * named after the game mode, treating special arena levels as Helper. It pauses if the level timer
 * reports an earlier pause time. Pausing affects the timer on Burger Kitchen below the tutorial
 * level limit, and for a single network player, who also sends a pause message. Exiting leaves
 * directly when offline and sends a leave message otherwise.
 */
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.UI.FinishGame;
using BelvaTro;
using ZalvoNix;
using AlleZo;
using UnityEngine;

public class ExitLevelWindow : BaseWindow
{
    [SerializeField] private List<GameObject> states;
    [SerializeField] private GamePauseTimer gamePauseTimer;

    public override void OnOpen()
    {
        base.OnOpen();
        gamePauseTimer.gameObject.SetActive(false);
        GameMode modeType = Game.Mode;
        if (Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.Special)
            modeType = GameMode.Helper;
        // Child objects must be named exactly like GameMode values, such as Helper, for a state to
        // appear.
        states.ForEach(i => i.SetActive(i.name == modeType.ToString()));
        if (Game.Room.Level.TimerController.LastPauseTime > 0)
            SetPause(true);
    }

    public void UpdatePauseTimer(float pauseDelta)
    {
        gamePauseTimer.UpdatePauseTimer(pauseDelta);
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    private void SetPause(bool pause)
    {
        GameSettingConfigEntity configEntity = Game.Configs.Get<GameSettingConfigEntity>();
        int maxRegularLevel = Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen);
        // Outside Burger Kitchen the index is forced to 0, but the check below also requires
        // Burger Kitchen, so the tutorial pause applies only there.
        maxRegularLevel = Game.Profile.KitchenSpace.ActiveKitchenId == KitchenTypeID.BurgerKitchen
            ? maxRegularLevel
            : 0;

        if (maxRegularLevel < configEntity.Config.MaxTutorialLevel &&
            Game.Profile.KitchenSpace.ActiveKitchenId == KitchenTypeID.BurgerKitchen)
        {
            Game.Room.Level.TimerController.SetPause(pause);
            gamePauseTimer.Show(pause);
        }

        // This runs separately from the tutorial check, so both may apply; only this branch tells
        // the network about the pause.
        if (Game.IsSingleNetworkPlayer())
        {
            Game.Room.Level.TimerController.SetPause(pause);
            gamePauseTimer.Show(pause);
            var message = new GameMessage()
            {
                Type = GameMessageType.GamePause, SetPause = pause
            };
            Game.Net.SendGameEvent(message, true);
        }
    }

    public void Resume()
    {
        gamePauseTimer.Show(false);

        SetPause(false);
        Game.Windows.CloseAllPopUps();
    }

    public void Exit()
    {
        gamePauseTimer.Show(false);

        // Unpauses the timer directly rather than through SetPause, so no pause message is sent on
        // exit.
        Game.Room.Level.TimerController.SetPause(false);
        CFAnalytic.LeaveLevelStat();
        CFAnalytic.LeaveLevel();
        if (Game.Mode == GameMode.Offline)
        {
            GameApplication.RoomRunner.ExitLevel();
        }
        else
        {
            var message = new GameMessage()
            {
                Type = GameMessageType.GameLeave,
            };
            Game.Net.SendGameEvent(message, true);
        }
    }
}
