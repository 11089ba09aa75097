/*
 * Tutorial step of type NoStep whose TryExecuteStep does nothing and always succeeds.
 */
using System;
using UnityEngine;

namespace CookingFriends.Tutorial.Steps
{
    public class DefaultStep : BaseTutorialStep<TutorialManager>
    {
        public DefaultStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.NoStep; } }

        protected override bool TryExecuteStep()
        {
            return true;
        }
    }
}
