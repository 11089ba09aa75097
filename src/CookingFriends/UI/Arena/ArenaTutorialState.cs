/*
 * Runs the arena HUD for tutorial levels. Initialze builds one StateStorage per serialized
 * DataContainer, keyed by its state. OnOpen looks the level up in the burger kitchen's progress,
 * subscribes to customer-count and tutorial-step events, and replays the current step. Each step
 * change hides the previous sub-state, shows the one mapped from the step type and passes the step
 * to its logic. On level 0 it hides the exit button and the customer counter, and on configured
 * levels it shows a delayed chief message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CookingFriends.Tutorial;
using CookingFriends.Tutorial.Steps;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Wraps a RectTransform list in a [Serializable] class so Unity can serialize it as a field value,
/// including as an element of another list.
/// </summary>
[Serializable]
public class ProgressPack
{
    public List<RectTransform> progress = new List<RectTransform>();
}

namespace CookingFriends.UI.Arena
{
    public class ArenaTutorialState : ArenaSpecialUiStateLogic
    {
        [SerializeField] private GameWallet moneyGameWallet;
        [SerializeField] private Text levelText;

        [SerializeField] private WindowsBackground windowsBackground;

        [SerializeField] private GameObject exitButton; // не даем закрыть первый уровень
        [SerializeField] private GameObject customersLabel; // не показываем у первого уровня количество клиентов

        [SerializeField] private Text customersCounterLabel;
        [SerializeField] private List<int> startChiefMessageLevelIndexes;
        [SerializeField] private float showStartChiefMessageDelay = 2f;

        [SerializeField] private ChiefCharacterInfoPanel characterInfoPanel;

        [SerializeField] private List<DataContainer> statesObjects;

        /// <summary>
        /// Filled once by Initialze. Each sub-state key must appear in only one DataContainer,
        /// because Dictionary.Add throws on a duplicate.
        /// </summary>
        private readonly Dictionary<ArenaTutorialGameState, StateStorage<ArenaTutorialGameState, DataContainer>> allStates =
            new Dictionary<ArenaTutorialGameState, StateStorage<ArenaTutorialGameState, DataContainer>>();

        private StateStorage<ArenaTutorialGameState, DataContainer> currentState;

        /// <summary>
        /// Set in OnOpen from the burger kitchen's stats. It is -1 until then, so the level-0
        /// checks in OnCustomersCountChanged do not apply before the first open.
        /// </summary>
        private int currentLevelIndex = -1;

        private bool isInitialized;

        public override GameWallet MoneyWallet
        {
            get => moneyGameWallet;
            protected set => moneyGameWallet = value;
        }

        public override GameWallet GoalWallet
        {
            get => moneyGameWallet;
            protected set => moneyGameWallet = value;
        }

        private TutorialManager TutorialManager => Game.Profile.Tutorial;

        public override void OnOpen()
        {
            base.OnOpen();

            Game.Room.Level.CustomerController.CustomersCountEvent += OnCustomersCountChanged;

            var burgerKitchenType = BelvaTro.KitchenTypeID.BurgerKitchen;

            // OnOpen takes the level index, id and config from the burger kitchen's stats, whereas
            // Execute uses the session level id and the active kitchen.
            currentLevelIndex = Game.Profile.Stats.GetLevelIndex(burgerKitchenType);

            var levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();

            var levelId = levelConfigEntity.GetLevelId(burgerKitchenType, currentLevelIndex);

            var levelConfig = levelConfigEntity.GetLevelConfig(burgerKitchenType, levelId);

            // Seeds the counter with the level's configured customer total rather than the
            // controller's live count.
            OnCustomersCountChanged(levelConfig.Customers.Count);

            // This runs after the seed call above, so on level 0 the counter label starts hidden,
            // and only a later count event above 1 shows it again.
            if (currentLevelIndex == 0)
            {
                exitButton.SetActive(false);
                customersLabel.SetActive(false);
            }

            if (startChiefMessageLevelIndexes.Contains(currentLevelIndex))
            {
                // Waits showStartChiefMessageDelay seconds (2 by default), then shows the
                // localized start message with a 4-second show time.
                ShowChiefText(SingletonMonoBehaviour<LocalizationManager>.Instance.GetStartChiefMessage(currentLevelIndex), showStartChiefMessageDelay);
            }

            windowsBackground.gameObject.SetActive(false);
            TutorialManager.OnTutorialStepChanged += OnTutorialStepChanged;
            // Calling the handler directly shows the current step's sub-state without waiting for
            // the next change event.
            OnTutorialStepChanged(Game.Profile.Tutorial.CurrentTutorialStep);
        }

        public void OnCustomersCountChanged(int count)
        {
            customersCounterLabel.text = count.ToString();

            if (currentLevelIndex == 0)
            {
                if (count > 1)
                {
                    customersLabel.SetActive(true);
                }
            }
        }

        #region progress
        /// <summary>
        /// Empty overrides: queue-progress calls forwarded from ArenaWindow do nothing in the
        /// tutorial.
        /// </summary>
        public override void AddQueueProgress(CustomerView customerView)
        {
        }

        public override void RemoveQueueProgress(CustomerView customerView)
        {
        }

        #endregion

        /// <summary>
        /// The guard makes repeated calls harmless; without it, a second call would add the same
        /// keys again and Dictionary.Add would throw.
        /// </summary>
        public override void Initialze()
        {
            if (isInitialized)
                return;

            isInitialized = true;
            foreach (var stateObject in statesObjects)
            {
                var stateController = new StateStorage<ArenaTutorialGameState, DataContainer>(stateObject);
                allStates.Add(stateController.State, stateController);
            }

            HideAllStates();
        }

        private void ShowChiefText(string text, float delay = 0)
        {
            StartCoroutine(DelayedShowChiefText(text, delay));
        }

        private IEnumerator DelayedShowChiefText(string text, float delay)
        {
            if (delay > 0)
            {
                yield return new WaitForSeconds(delay);
            }

            characterInfoPanel.Show(text, 4);
            characterInfoPanel.Restart();
        }

        private void OnTutorialStepChanged(ITutorialStep<TutorialManager, BelvaTro.TutorialStepType> newState)
        {
            if (currentState != null)
            {
                currentState.Hide();
                currentState = null;
            }

            var windowState = GetWindowState(newState);

            // The indexer throws if no DataContainer in statesObjects registered the mapped state,
            // so every state GetWindowState can return needs an entry.
            currentState = allStates[windowState];

            currentState.Show();

            currentState.Data.SpecialStateLogic.Execute(newState);
        }

        /// <summary>
        /// NoStep and any unlisted step type both fall back to DefaultState; only the unlisted case
        /// logs an error.
        /// </summary>
        private ArenaTutorialGameState GetWindowState(ITutorialStep<TutorialManager, BelvaTro.TutorialStepType> stepType)
        {
            switch (stepType.Type)
            {
                case BelvaTro.TutorialStepType.GreetingStep:
                    return ArenaTutorialGameState.GreetingState;
                case BelvaTro.TutorialStepType.CharacterSelectionStep:
                    return ArenaTutorialGameState.CharacterSelectionState;
                case BelvaTro.TutorialStepType.CustomerServedStep:
                    return ArenaTutorialGameState.CustomerServedStep;
                case BelvaTro.TutorialStepType.PreparedMeatStep:
                    return ArenaTutorialGameState.PreparedMeetStep;
                case BelvaTro.TutorialStepType.MakeColaStep:
                    return ArenaTutorialGameState.MakeColaStep;
                case BelvaTro.TutorialStepType.CuttingSaladStep:
                    return ArenaTutorialGameState.CuttingSaladStep;

                case BelvaTro.TutorialStepType.NoStep:
                    return ArenaTutorialGameState.DefaultState;
                default:
                    Debug.LogError("Don't find step: " + stepType);
                    return ArenaTutorialGameState.DefaultState;
            }
        }

        public override void OnClose()
        {
            base.OnClose();

            if (Game.Room != null)
            {
                Game.Room.Level.CustomerController.CustomersCountEvent -= OnCustomersCountChanged;
            }

            // Undoes the level-0 hiding done in OnOpen.
            exitButton.SetActive(true);
            TutorialManager.OnTutorialStepChanged -= OnTutorialStepChanged;

            if (currentState != null)
            {
                currentState.Hide();
                currentState = null;
            }

            characterInfoPanel.Hide(true);
            // Stops a pending DelayedShowChiefText so a start message cannot appear after the
            // window has closed.
            StopAllCoroutines();
        }

        #region Execute

        public override void Execute(object[] args = null)
        {
            var levelId = Game.Profile.Session.ArenaLevelId;
            var kitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;

            var index = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenId, levelId);

            levelText.text = "Level " + (index + 1);

            moneyGameWallet.GoalMoney = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenId, levelId)
                .Goal;
            moneyGameWallet.Reset();
        }

        #endregion

        private void HideAllStates()
        {
            foreach (var state in allStates)
            {
                state.Value.Hide();
            }
        }
    }
}
