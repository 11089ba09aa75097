using System;
using System.Collections.Generic;
using BelvaTro;
using CookingFriends.Tutorial.Conditions;

namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// A step runs only while its conditions hold: it is not completed yet, and the tutorial
    /// settings (level index, steps that must come first) allow it.
    /// </summary>
    public abstract class BaseTutorialStep<TParent> : ITutorialStep<TParent, TutorialStepType>
        where TParent : class
    {
        /// <summary>
        /// Raised when the step has finished its part, by the step itself or through SetEnd.
        /// </summary>
        public event Action OnEnd;

        private readonly List<ICondition> conditions = new List<ICondition>();

        public abstract TutorialStepType Type { get; }

        /// <summary>
        /// Builds the conditions from the step's entry in the tutorial settings; a step without an
        /// entry only needs to be not completed.
        /// </summary>
        public virtual void Initialze(TParent parent)
        {
            conditions.Clear();
            conditions.Add(new NotCompletedStepsCondition(Type));

            var settings = Game.Configs.TutorialSettings;
            var stepSettings = settings == null ? null : settings.GetTutorialLevelIndexConfig(Type);
            if (stepSettings == null)
                return;

            if (stepSettings.TutorialLevelIndex >= 0)
                conditions.Add(new TutorialLevelIndexCondition((uint)stepSettings.TutorialLevelIndex, stepSettings.CompareType));
            if (stepSettings.NeedCompletedSteps != null && stepSettings.NeedCompletedSteps.Count > 0)
                conditions.Add(new CompletedStepsCondition(stepSettings.NeedCompletedSteps.ToArray()));
        }

        public virtual bool TryExecute()
        {
            if (!CanExecute())
                return false;

            return TryExecuteStep();
        }

        public bool CanExecute()
        {
            foreach (var condition in conditions)
            {
                if (!condition.IsTrue())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Ends the step from outside, as the panel that shows it does.
        /// </summary>
        public void SetEnd()
        {
            CallEnd();
        }

        /// <summary>
        /// Runs the step's own work; false when it could not start.
        /// </summary>
        protected abstract bool TryExecuteStep();

        protected void CallEnd()
        {
            OnEnd?.Invoke();
        }
    }
}
