/*
 * Checks whether the profile's tutorial has every listed step completed; the constructors differ
 * only in how the step list is supplied, and IsTrue reads the profile at call time, so the result
 * follows later progress.
 */
using BelvaTro;

namespace CookingFriends.Tutorial.Conditions
{
    public class CompletedStepsCondition : ICondition
    {
        private readonly TutorialStepType[] completedTypes;

        public CompletedStepsCondition(TutorialStepType step)
        {
            completedTypes = new[] { step };
        }

        public CompletedStepsCondition(TutorialStepType step1, TutorialStepType step2)
        {
            completedTypes = new[] { step1, step2 };
        }

        public CompletedStepsCondition(TutorialStepType step1, TutorialStepType step2, TutorialStepType step3)
        {
            completedTypes = new[] { step1, step2, step3 };
        }

        public CompletedStepsCondition(TutorialStepType[] steps)
        {
            // The caller's array is kept by reference, so changing it afterwards changes what this
            // condition checks.
            completedTypes = steps;
        }
    
        public bool IsTrue() => Game.Profile.Tutorial.IsAllStepsCompleted(completedTypes);
    }
}
