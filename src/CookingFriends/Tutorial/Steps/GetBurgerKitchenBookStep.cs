/*
 * Shows the book window with the reward recipes of the burger kitchen level before the current
 * one. It finishes when the window is closed. A local completion is recorded when the window
 * opens, and the full completion plus CallEnd happen only when it closes.
 */
using System;
using System.Linq;

namespace CookingFriends.Tutorial.Steps
{
    public class GetBurgerKitchenBookStep : BaseTutorialStep<TutorialManager>
    {
        public GetBurgerKitchenBookStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.GetBurgerKitchenBookStep; } }

        protected override bool TryExecuteStep()
        {
            if (!CanExecute())
            {
                return false;
            }
            Game.Profile.Tutorial.AddLocalStepToCompleted(BelvaTro.TutorialStepType.GetBurgerKitchenBookStep);
            string txt = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(this.Type, 1);

            OpenBookWindow openWindow = Game.Windows.GetPopUp<OpenBookWindow>();
            openWindow.OnExitEvent += OnExit;

            BelvaTro.KitchenTypeID kitchenType = BelvaTro.KitchenTypeID.BurgerKitchen;
            LevelConfigEntity entity = Game.Configs.Get<LevelConfigEntity>();
            // Uses the index minus one, so a stored index of 3 shows the rewards of the level at
            // index 2.
            int curStat = Game.Profile.Stats.GetLevelIndex(kitchenType) - 1;
            uint levelId = entity.GetLevelId(kitchenType, curStat);
            ZalvoNix.LevelConfig config = entity.GetLevelConfig(kitchenType, levelId);

            Game.Windows.ShowPopUp<OpenBookWindow>();
            // The window receives the level's reward recipes, the player's current recipe list and
            // the localized text.
            Game.Windows.GetPopUp<OpenBookWindow>().InitWithRecipes(config.Reward.Recipes, Game.Profile.Recipes.Recipes.ToList(), txt);

            return true;
        }

        /// <summary>
        /// Unsubscribes first so a second close does not run the ending again.
        /// </summary>
        private void OnExit()
        {
            OpenBookWindow openWindow = Game.Windows.GetPopUp<OpenBookWindow>();
            openWindow.OnExitEvent -= OnExit;
            CallEnd();
            Game.Profile.Tutorial.AddStepToCompleted(BelvaTro.TutorialStepType.GetBurgerKitchenBookStep);
        }
    }
}
