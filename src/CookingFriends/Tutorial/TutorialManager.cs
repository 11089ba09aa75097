/*
 * Builds one instance of each listed tutorial step class, keyed by step type, and tracks finished
 * steps in two lists. One list holds server-backed completions, seeded from the constructor
 * argument and extended later. The other holds local completions. Callers run steps through
 * TryExecuteStep or ExecuteFirstTrue, and a successful run makes that step current. Recording a
 * completion resets the current step to the NoStep default. Every change of the current step is
 * announced through OnTutorialStepChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.Tutorial.Steps;
using Google.Protobuf.Collections;
using BelvaTro;
using UnityEngine;

namespace CookingFriends.Tutorial
{
    public class TutorialManager
    {
        public event Action<ITutorialStep<TutorialManager, TutorialStepType>> OnTutorialStepChanged;
        public ITutorialStep<TutorialManager, TutorialStepType> CurrentTutorialStep
        {
            get { return currentTutorialStep; }
            // The event fires only when the reference changes, but the field is assigned either
            // way. The constructor's first assignment to null raises nothing, because the field
            // already starts null.
            private set
            {
                if (currentTutorialStep != value)
                {
                    OnTutorialStepChanged?.Invoke(value);
                }
                currentTutorialStep = value;
            }
        }

        /// <summary>
        /// Additions are not checked for duplicates, and only Contains ever reads this list, so
        /// repeated entries do no harm.
        /// </summary>
        private readonly List<TutorialStepType> competedSteps;
        /// <summary>
        /// Kept free of duplicates. It includes every step passed through AddStepToCompleted on
        /// this instance, but not the steps from the constructor argument.
        /// </summary>
        private readonly List<TutorialStepType> competedLocalSteps = new List<TutorialStepType>();

        private ITutorialStep<TutorialManager, TutorialStepType> currentTutorialStep;

        private readonly Dictionary<TutorialStepType, ITutorialStep<TutorialManager, TutorialStepType>> allSteps;

        public TutorialManager(RepeatedField<TutorialStepType> completedSteps)
        {
            CurrentTutorialStep = null;
            // Copied into a new List, so later additions do not touch the caller's RepeatedField.
            competedSteps = completedSteps.ToList();
            allSteps = new Dictionary<TutorialStepType, ITutorialStep<TutorialManager, TutorialStepType>>();
            // Each step type maps to exactly one instance. Registering the same type twice would
            // make Dictionary.Add throw.
            InitializeStep<DefaultStep>(TutorialStepType.NoStep);
            InitializeStep<GreetingStep>(TutorialStepType.GreetingStep);
            InitializeStep<ChooseCharacterStep>(TutorialStepType.CharacterSelectionStep);
            InitializeStep<CustomerServedStep>(TutorialStepType.CustomerServedStep);
            InitializeStep<PreparedMeatStep>(TutorialStepType.PreparedMeatStep);
            InitializeStep<NewColaDeviceStep>(TutorialStepType.NewColaDeviceStep);
            InitializeStep<MoveDeviceStep>(TutorialStepType.MoveDeviceStep);
            InitializeStep<StartLevelStep>(TutorialStepType.StartLevelStep);
            InitializeStep<MakeColaStep>(TutorialStepType.MakeColaStep);
            InitializeStep<ChangeNameStep>(TutorialStepType.ChangeNameStep);
            InitializeStep<BuyTableStep>(TutorialStepType.BuyTableStep);
            InitializeStep<CuttingSaladStep>(TutorialStepType.CuttingSaladStep);
            InitializeStep<GetBurgerKitchenBookStep>(TutorialStepType.GetBurgerKitchenBookStep);

            // Starts on the NoStep default, so CurrentTutorialStep is never null once construction
            // is done.
            CurrentTutorialStep = allSteps[TutorialStepType.NoStep];
        }

        public void AddStepToCompleted(TutorialStepType step)
        {
            // The server callback ignores the reply, and the step goes into both lists at once
            // without waiting for it.
            Game.Gizmo.CfglService.CompleteTutorialStep(step, (i, response) => { });
            competedSteps.Add(step);
            AddLocalStepToCompleted(step);
        }

        public void AddLocalStepToCompleted(TutorialStepType step)
        {
            if (!competedLocalSteps.Contains(step)) { competedLocalSteps.Add(step); }
            // Any completion resets the current step to NoStep. When this is called from inside a
            // step's TryExecute, TryExecuteStep then makes that step current again after it
            // returns true.
            CurrentTutorialStep = allSteps[TutorialStepType.NoStep];
            CFAnalytic.FinishTutorialStep(step.ToString(), 0u);
        }

        private void InitializeStep<T>(TutorialStepType stepType) where T : BaseTutorialStep<TutorialManager>, new()
        {
            var step = new T();
            step.Initialze(this);
            allSteps.Add(stepType, step);
        }

        /// <summary>
        /// A step counts as done if it is in either list. An empty array returns true.
        /// </summary>
        public bool IsAllStepsCompleted(TutorialStepType[] stepTypes)
        {
            foreach (var stepType in stepTypes)
            {
                if (!competedSteps.Contains(stepType) && !competedLocalSteps.Contains(stepType))
                    return false;
            }
            return true;
        }

        public bool IsStepCompleted(TutorialStepType stepType)
        {
            // Checks only the server-backed list, so a step completed only locally returns false
            // here.
            return competedSteps.Contains(stepType);
        }

        public bool IsLocalStepCompeted(TutorialStepType stepType)
        {
            return competedLocalSteps.Contains(stepType);
        }

        public bool TryExecuteStep(TutorialStepType step)
        {
            if (!allSteps.ContainsKey(step))
            {
                Debug.LogError("Don't find tutorial step: " + step);
                return false;
            }
            // The step's own TryExecute decides success. On failure the current step is left
            // unchanged.
            var executeSuccess = allSteps[step].TryExecute();
            if (executeSuccess)
            {
                CurrentTutorialStep = allSteps[step];
            }
            return executeSuccess;
        }

        public T GetStep<T>(TutorialStepType step) where T : class
        {
            if (!allSteps.ContainsKey(step))
            {
                Debug.LogError("Don't find tutorial step: " + step);
                return null;
            }
            // Casting through object lets any class type be requested. A T that the step does not
            // implement throws InvalidCastException.
            return (T)(object)allSteps[step];

        }

        /// <summary>
        /// Tries the steps in array order and stops at the first one that executes; later entries
        /// are not attempted.
        /// </summary>
        public bool ExecuteFirstTrue(TutorialStepType[] steps)
        {
            foreach (var step in steps)
            {
                if (TryExecuteStep(step))
                    return true;
            }
            return false;
        }
    }
}
