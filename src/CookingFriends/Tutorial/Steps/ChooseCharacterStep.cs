namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// The character choice in the tutorial arena. The arena panel of this step opens the choice
    /// popup, and the popup completes the step once the server has the character.
    /// </summary>
    public class ChooseCharacterStep : BaseArenaStep<TutorialManager>
    {
        public ChooseCharacterStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.CharacterSelectionStep; } }

        protected override bool TryExecuteStep()
        {
            return true;
        }
    }
}
