/*
 * Hosts the arena HUD and picks the state panel that drives it. Initialize maps the session's
 * arena level type to an ArenaGameState, prepares that panel from the serialized list, and gives
 * its ArenaSpecialUiStateLogic the shared containers before calling Initialze. OnOpen shows the
 * panel and runs its Execute, and the public customer, product and progress methods forward to
 * that logic. OnApplicationPause tracks time spent in the background. For eligible levels it
 * pauses the level timer and shows the exit popup, and for a single network player it also tells
 * the network the game is paused.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI.Arena
{
    public class ArenaWindow : BaseWindow
    {
        [SerializeField] private Transform orderContainer;
        [SerializeField] private Transform queueProgressContainer;
        [SerializeField] private Transform timerProgressContainer;
        [SerializeField] private Transform numericProgressContainer;
        [SerializeField] private Transform smilesContainer;
        
        [SerializeField] private System.Collections.Generic.List<DataContainer> statesObjects;

        /// <summary>
        /// currentState is set only by Initialize, and arenaState only when the chosen state's
        /// logic is an ArenaSpecialUiStateLogic. An unknown level type leaves both unset.
        /// </summary>
        private StateStorage<ArenaGameState, DataContainer> currentState;
        private ArenaSpecialUiStateLogic arenaState;

        /// <summary>
        /// Local time of the last background pause. It stays at default(DateTime) until the first
        /// pause, which is how OnApplicationPause recognizes a resume that follows a recorded
        /// pause.
        /// </summary>
        private DateTime startPauseTime;
       

        public GameWallet GoalWallet => arenaState.GoalWallet;

        public GameWallet Wallet => arenaState.MoneyWallet;

        public void Initialize()
        {
            ArenaGameState state;
            var levelType = Game.Profile.Session.LastArenaData.LevelType;
            switch (levelType)
            {
                case BelvaTro.ArenaLevelType.Special:
                    state = ArenaGameState.SpecialCoop;
                    break;
                case BelvaTro.ArenaLevelType.Normal:
                    state = ArenaGameState.Other;
                    break;
                case BelvaTro.ArenaLevelType.Challenge:
                    state = ArenaGameState.Challenge;
                    break;
                case BelvaTro.ArenaLevelType.Tutorial:
                    state = ArenaGameState.Tutorial;
                    break;
                case BelvaTro.ArenaLevelType.DailyLevel:
                    state = ArenaGameState.DailyLevel;
                    break;
                // Reserved is logged as a probable bug and then handled as Other.
                case BelvaTro.ArenaLevelType.Reserved:
                    Debug.LogError("Maybe it's bug. Check this!");
                    state = ArenaGameState.Other;
                    break;
                default:
                    // Unknown values log and return before any state is prepared, leaving
                    // currentState and arenaState unset.
                    Debug.LogError("Don't find ArenaLevelType id: " + levelType);
                    return;
            }

            currentState = StateStorage<ArenaGameState, DataContainer>.PrepareWindowState(statesObjects, state, false);
            InitializeState(currentState.Data.SpecialStateLogic as ArenaSpecialUiStateLogic);
        }

        /// <summary>
        /// A null argument, including one from the failed as-cast in Initialize, returns without
        /// touching arenaState. Otherwise the containers and the window's RectTransform are
        /// assigned before Initialze is called.
        /// </summary>
        private void InitializeState(ArenaSpecialUiStateLogic state)
        {
            if (state == null)
            {
                return;
            }

            arenaState = state;
            arenaState.OrderContainer = orderContainer;
            arenaState.QueueProgressContainer = queueProgressContainer;
            arenaState.TimerProgressContainer = timerProgressContainer;
            arenaState.NumericProgressContainer = numericProgressContainer;
            arenaState.SmilesContainer = smilesContainer;
            arenaState.ParentRect = GetComponent<RectTransform>(); 
            arenaState.Initialze();
        }

        #region BaseWindow methods

        public override void OnOpen()
        {
            base.OnOpen();

            // Show comes before Execute, so the panel is already visible when its logic fills
            // labels and wallets.
            currentState.Show();

            currentState.Data.SpecialStateLogic.Execute();
        }

        public override void OnClose()
        {
            // Hides only when a state and its logic exist, so closing after a failed Initialize
            // does nothing.
            if (currentState != null && currentState.Data.SpecialStateLogic != null)
            {
                currentState.Hide();
            }
        }

        public override void UpdateWindow()
        {
        }

        #endregion

        /// <summary>
        /// Unity calls this with true when the app goes to the background and false when it
        /// returns. Example: a resume 12.5 seconds after the recorded pause passes 12.5 to the exit
        /// popup's pause timer.
        /// </summary>
        private void OnApplicationPause(bool isPaused)
        {
            if (isPaused)
            {
                startPauseTime = DateTime.Now;
            }
            else if (startPauseTime != default(DateTime))
            {
                // Runs on every resume after a recorded pause, before any of the checks below that
                // return early.
                var pauseAddingSeconds = (float)(DateTime.Now - startPauseTime).TotalSeconds;
                Game.Windows.GetPopUp<ExitLevelWindow>().UpdatePauseTimer(pauseAddingSeconds);
            }

            var levelIndex = Game.Profile.Stats.GetLevelIndex(BelvaTro.KitchenTypeID.BurgerKitchen);

            // The remaining steps are skipped on the burger kitchen's level 0, when no arena is
            // running, and once the level is finished.
            if (levelIndex == 0)
            {
                return;
            }

            if (currentState == null || !GameApplication.IsArenaStarted)
            {
                return;
            }

            if (Game.Room.Level.IsLevelFinished)
            {
                return;
            }

            if (!isPaused)
            {
                return; // нужно чтобы не выбилось окно сразу
            }

            // An already paused level timer leaves nothing to do, and special co-op levels are
            // never paused from here.
            if (Game.Room.Level.TimerController.IsPaused)
            {
                return;
            }

            if (currentState.State == ArenaGameState.SpecialCoop)
            {
                return;
            }

            // Tutorial levels pause the timer and show the exit popup unless a ConsumablePopup is
            // open, and execution then continues to the single-player check.
            if (currentState.State == ArenaGameState.Tutorial)
            {
                Game.Room.Level.TimerController.SetPause(true);

                if (!Game.Windows.IsOpenedPopUp<ConsumablePopup>())
                {
                    Game.Windows.ShowPopUp<ExitLevelWindow>();
                }
            }

            // With a single network player the timer is paused locally, and a GamePause message
            // with SetPause true is sent through Game.Net.
            if (Game.IsSingleNetworkPlayer())
            {
                Game.Room.Level.TimerController.SetPause(true);
                
                if (!Game.Windows.IsOpenedPopUp<ConsumablePopup>())
                {
                    Game.Windows.ShowPopUp<ExitLevelWindow>();
                }

                var gameMessagePause = new AlleZo.GameMessage
                {
                    Type = ZalvoNix.GameMessageType.GamePause,
                    SetPause = true
                };

                Game.Net.SendGameEvent(gameMessagePause, true);
            }
        }

        /// <summary>
        /// These forwarders dereference arenaState directly, so each one needs Initialize to have
        /// set it.
        /// </summary>
        public void AddCustomerOrder(CustomerView customerView)
        {
            arenaState.AddCustomerOrder(customerView);
        }

        public void RemoveCustomerOrder(CustomerView customerView)
        {
            arenaState.RemoveCustomerOrder(customerView);
        }

        public void SetCustomerOrderState(CustomerView customerView, CustomerStatus.StateType state)
        {
            arenaState.SetCustomerOrderState(customerView, state);
        }
        
        public void UpdateCustomerSmilesViews()
        {
            arenaState.UpdateCustomerSmilesView();
        }

        public void AddCustomerSmile(CustomerView customerView)
        {
            arenaState.AddCustomerSmile(customerView);
        }

        public void RemoveCustomerSmile(CustomerView customerView)
        {
            arenaState.RemoveCustomerSmile(customerView);
        }

        public void AddCharacterName(CharacterView characterView)
        {
            arenaState.AddCharacterName(characterView);
        }

        public void RemoveCharacterName(CharacterView characterView)
        {
            arenaState.RemoveCharacterName(characterView);
        }
        
        public void AddProductProgress(ProductViewAbstract product, ProgressType[] progressTypes)
        {
            arenaState.AddProductProgress(product, progressTypes);
        }

        public void RemoveProductProgress(ProductViewAbstract product, ProgressType[] progressTypes)
        {
            arenaState.RemoveProductProgress(product, progressTypes);
        }

        public void AddQueueProgress(CustomerView customerView)
        {
            arenaState.AddQueueProgress(customerView);
        }

        public void RemoveQueueProgress(CustomerView customerView)
        {
            arenaState.RemoveQueueProgress(customerView);
        }

        public void UpdateRecipe(CustomerView customerView)
        {
            arenaState.UpdateRecipe(customerView);
        }


        #region button methods

        /// <summary>
        /// UsedImplicitly keeps JetBrains code analysis from reporting this button handler as
        /// unused.
        /// </summary>
        [UsedImplicitly]
        public void Exit()
        {
            Game.Windows.ShowPopUp<ExitLevelWindow>();
        }

        #endregion
    }
}
