/*
 * Shows the pre-level goal popup. The arena level type selects one of several prepared state
 * objects, and that state's logic fills in labels and requirements. Init must run before OnOpen,
 * because OnOpen uses the prepared state. OnOpen then shows that state and plays a transparency
 * animation. When the animation ends, all popups close and the action passed to Init runs.
 */
using System;
using System.Collections.Generic;
using CookingFriends.Animators;
using JetBrains.Annotations;
using BelvaTro;
using UnityEngine;


namespace CookingFriends.UI.StartGame {
    public class LevelGoalWindow : BaseWindow {
        [SerializeField] private TransperencyITAnimator     transparentAnimator;
        [SerializeField] private List<DataContainer>        statesObjects;

        private StateStorage<StartGamePopupState, DataContainer> currentState;
        private          Action                                  finishAction;

        /// <summary>
        /// Tutorial, Normal and any unknown type all fall back to the Other state; an unknown type
        /// also logs an error.
        /// </summary>
        public void Init(Action action) {
            ArenaLevelType type = Game.Profile.Session.LastArenaData.LevelType;
            StartGamePopupState targetState = StartGamePopupState.Other;
            switch (type) {
                case ArenaLevelType.Special:
                {
                    targetState = StartGamePopupState.SpecialCoop;
                    break;
                }
                case ArenaLevelType.Challenge:
                {
                    targetState = StartGamePopupState.Challenge;
                    break;
                }
                case ArenaLevelType.Tutorial:
                {
                    targetState = StartGamePopupState.Other;
                    break;
                }
                case ArenaLevelType.DailyLevel:
                {
                    targetState = StartGamePopupState.DailyLevel;
                    break;
                }
                case ArenaLevelType.Normal: 
                {
                    targetState = StartGamePopupState.Other;
                    break;
                }
                default:
                {
                    Debug.LogError("Don't find ArenaLevelType id: " + type);
                    break;
                }

            }
            // This picks the DataContainer for the target state, and Execute fills its labels
            // before the window is shown.
            currentState = StateStorage<StartGamePopupState, DataContainer>.PrepareWindowState(statesObjects, targetState);
            currentState.Data.SpecialStateLogic.Execute();

            transparentAnimator.Reinitialize();
            finishAction = action;
        }

        public override void OnOpen() {
            base.OnOpen();
            currentState.Show();
            transparentAnimator.StartAnimation(OnAnimationFinished);
        }

        public override void OnClose() {
            // The state is hidden only when Init has prepared it and the state has logic, so
            // closing before Init does nothing.
            if (currentState != null && currentState.Data.SpecialStateLogic != null) {
                currentState.Hide();
            }
        }

        public override void UpdateWindow() { }

        /// <summary>
        /// Passed as the animation callback in OnOpen; finishAction runs after the popups are
        /// closed.
        /// </summary>
        [UsedImplicitly]
        public void OnAnimationFinished() {
            Game.Windows.CloseAllPopUps();
            finishAction?.Invoke();
        }
    }
}
