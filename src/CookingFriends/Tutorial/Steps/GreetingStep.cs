/*
 * Arena tutorial step that succeeds at once; SetCamera is overridden as empty, so it makes no
 * camera change of its own.
 */
using System;
using UnityEngine;

namespace CookingFriends.Tutorial.Steps
{
    public class GreetingStep : BaseArenaStep<TutorialManager>
    {
        public GreetingStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.GreetingStep; } }

        protected override bool TryExecuteStep()
        {
            return true;
        }

        protected override void SetCamera() { }
    }
}
