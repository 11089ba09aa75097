/*
 * Tutorial condition that holds while the player's tutorial profile does not report all of its
 * given step types as completed. The constructors wrap one, two or three steps into an array, or
 * take a caller's array as is, and IsTrue passes that array to the profile check each time it is
 * asked.
 */
using BelvaTro;

namespace CookingFriends.Tutorial.Conditions
{
    public class NotCompletedStepsCondition : ICondition
    {
        private readonly TutorialStepType[] notCompletedTypes;

        public NotCompletedStepsCondition(TutorialStepType step)
        {
            this.notCompletedTypes = new TutorialStepType[] { step };
        }

        public NotCompletedStepsCondition(TutorialStepType step1, TutorialStepType step2)
        {
            this.notCompletedTypes = new TutorialStepType[] { step1, step2 };
        }

        public NotCompletedStepsCondition(TutorialStepType step1, TutorialStepType step2, TutorialStepType step3)
        {
            this.notCompletedTypes = new TutorialStepType[] { step1, step2, step3 };
        }

        public NotCompletedStepsCondition(TutorialStepType[] steps)
        {
            // The caller's array is kept by reference, so later changes to it change what this
            // condition checks.
            this.notCompletedTypes = steps;
        }

        public bool IsTrue()
        {
            return Game.Profile.Tutorial.IsAllStepsCompleted(this.notCompletedTypes) == false;
        }
    }
}
