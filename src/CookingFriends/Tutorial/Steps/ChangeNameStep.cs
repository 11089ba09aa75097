using CookingFriends.UI;

namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Asks the player for a name before playing with friends. The popup cannot be dismissed in
    /// this state, and it completes the step once the server has the new name.
    /// </summary>
    public class ChangeNameStep : BaseMetagameStep<TutorialManager>
    {
        public ChangeNameStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.ChangeNameStep; } }

        protected override bool TryExecuteStep()
        {
            // Init before showing, since the popup fills its input field from it when it opens.
            Game.Windows.GetPopUp<EnterNamePopup>().Init(Game.Profile.SharedSettings.PlayerName, EnterNamePopupState.Social);
            Game.Windows.ShowPopUp<EnterNamePopup>();
            return true;
        }
    }
}
