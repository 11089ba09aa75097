using System.Collections.Generic;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// Popup shown before a level starts. Init picks the state object named after the StartGameState
/// and hands it the level id; the state holds the play buttons.
/// </summary>
public class StartGameWindow : BaseWindow
{
    [SerializeField] private List<DataContainer> statesObjects;
    [SerializeField] private GameObject exitButton;

    private StateStorage<StartGameState, DataContainer> currentState;
    private bool isExitLocked;

    public void Init(uint levelId, StartGameState state)
    {
        currentState = StateStorage<StartGameState, DataContainer>.PrepareWindowState(statesObjects, state);
        // The state fills its labels now, before OnOpen shows it.
        currentState.Data.SpecialStateLogic.Execute(levelId);
    }

    public override void OnOpen()
    {
        base.OnOpen();
        currentState.Show();
    }

    public override void OnClose()
    {
        // OnClose may run before Init, when currentState is still null.
        if (currentState != null)
        {
            currentState.Hide();
        }
    }

    public override void UpdateWindow()
    {
    }

    /// <summary>
    /// While locked the exit button is hidden and Close does nothing.
    /// </summary>
    public void LockExit(bool isLocked)
    {
        isExitLocked = isLocked;
        exitButton.SetActive(!isLocked);
    }

    /// <summary>
    /// Returns the state logic of type T among the state objects, shown or not; null when none is.
    /// </summary>
    public T GetState<T>() where T : SpecialUiStateLogic
    {
        foreach (var stateObject in statesObjects)
        {
            if (stateObject.SpecialStateLogic is T state)
            {
                return state;
            }
        }

        return null;
    }

    [UsedImplicitly]
    public void Close()
    {
        if (isExitLocked)
        {
            return;
        }

        Game.Windows.CloseTopPop();
    }
}
