/*
 * Shows the new-items popup for the burger kitchen with localized text, records the step as
 * locally completed and waits for the popup to close. OnExit detaches itself, records the step as
 * completed, starts MoveDeviceStep and ends this step.
 */
using BelvaTro;
using CookingFriends.UI;
using UnityEngine;

namespace CookingFriends.Tutorial.Steps
{
    public class NewColaDeviceStep : BaseTutorialStep<TutorialManager>
    {
        public override TutorialStepType Type => TutorialStepType.NewColaDeviceStep;

        protected override bool TryExecuteStep()
        {
            var localizationText = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(TutorialStepType.NewColaDeviceStep, 1);

            var popup = Game.Windows.GetPopUp<NewItemsWindow>();
            popup.OnExit += OnExit;
            // The popup is built for the burger kitchen's level index 0.
            var levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(KitchenTypeID.BurgerKitchen, 0);
            popup.Initialize(localizationText, KitchenTypeID.BurgerKitchen, levelId);
            Game.Windows.ShowPopUp<NewItemsWindow>();

            Game.Profile.Tutorial.AddLocalStepToCompleted(TutorialStepType.NewColaDeviceStep);
            
            return true;
        }

        private void OnExit()
        {
            var window = Game.Windows.GetPopUp<NewItemsWindow>();
            window.OnExit -= OnExit;
            Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.NewColaDeviceStep);
            Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.MoveDeviceStep);
            CallEnd();
        }
    }
}
