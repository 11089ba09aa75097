/*
 * Runs a tutorial step in three stages that are linked by event handlers. Executing the step marks
 * it done locally, shows the story window with a trembling start button and locks the start
 * pop-up's exit. Pressing play in the story window moves the hint onto a tutorial head in the
 * start pop-up's normal state. Pressing play there clears the hints, unlocks the exit and reports
 * the step as completed. Each handler unsubscribes itself, so each stage runs once.
 */
using CookingFriends.UI;

namespace CookingFriends.Tutorial.Steps
{

	public class StartLevelStep : BaseMetagameStep<TutorialManager>
	{

		public override BelvaTro.TutorialStepType Type => BelvaTro.TutorialStepType.StartLevelStep;

		public override void Initialze(TutorialManager parent)
		{
			base.Initialze(parent);
		}

		protected override bool TryExecuteStep()
		{
            // Recording the step locally here means IsAllStepsCompleted counts it while the player
            // is still working through it. The server is told only in the last stage.
            Game.Profile.Tutorial.AddLocalStepToCompleted(BelvaTro.TutorialStepType.StartLevelStep);

			var storyWindow = Game.Windows.GetWindow<StoryWindow>();
			storyWindow.OnPlayEvent += OnPlayEvent;
			Game.Windows.SetWindow<StoryWindow>();
			storyWindow.ShowStartButtonTrembling(true);

			var startGameWindow = Game.Windows.GetPopUp<StartGameWindow>();
			// The exit stays locked until OnStartNormalGamePlayEvent unlocks it, which keeps the
			// player inside the start pop-up.
			startGameWindow.LockExit(true);

			return true;
		}

		private void OnPlayEvent()
		{
			// Second stage: it hands the hint from the story window to the start pop-up's normal
			// state and waits for play to be pressed there.
			var tutorialState = Game.Windows.GetPopUp<StartGameWindow>().GetState<StartGameWindowNormalState>();
			tutorialState.ShowTutorialHead(true);
			tutorialState.OnPlayEvent += OnStartNormalGamePlayEvent;
			var storyWindow = Game.Windows.GetWindow<StoryWindow>();
			storyWindow.ShowStartButtonTrembling(false);
			storyWindow.OnPlayEvent -= OnPlayEvent;
		}

		private void OnStartNormalGamePlayEvent()
		{
			var startPopUp = Game.Windows.GetPopUp<StartGameWindow>();
			var tutorialState = startPopUp.GetState<StartGameWindowNormalState>();
			tutorialState.ShowTutorialHead(false);
			tutorialState.OnPlayEvent -= OnStartNormalGamePlayEvent;
			startPopUp.LockExit(false);
			Game.Windows.GetWindow<StoryWindow>().ShowStartButtonTrembling(false);

			// AddStepToCompleted also resets the manager's current step to NoStep.
			Game.Profile.Tutorial.AddStepToCompleted(BelvaTro.TutorialStepType.StartLevelStep);
        }
	}
}
