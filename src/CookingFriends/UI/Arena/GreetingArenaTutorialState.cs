/*
 * Runs the greeting tutorial step. Execute schedules a camera switch to the game view and a
 * background fade, each after its own delay, and starts the chief's localized greeting. Each tap
 * on the window background does one of two things. While anything is still pending, it cancels the
 * pending work and jumps straight to the final look. Once everything has settled, it marks the
 * greeting done and starts the character selection step. OnOpen subscribes to the background tap,
 * and OnClose removes that subscription, stops pending coroutines and hides the panel.
 */
using CookingFriends.Animators;
using CookingFriends.UI.Core;
using UnityEngine;

namespace CookingFriends.UI.Arena
{
    public class GreetingArenaTutorialState : BaseArenaTutorialState
    {
        [SerializeField] private ChiefHeadInfoPanel chiefHeadInfoPanel;
        [SerializeField] private GameObject tapToContinueObject;
        [SerializeField] private float delayShowCheafHead = 1.4f;
        [SerializeField] private float delayZoomCameraTime = 1f;
        [SerializeField] private float delayAlphaBackTime = 1f;
        [SerializeField] private WindowsBackground windowsBackground;
        [SerializeField] private TransperencyITAnimator alphaBackground;
        private Coroutine cameraCoroutine;
        private Coroutine alphaCoroutine;
        /// <summary>
        /// Sum of the delays whose callbacks have not yet run. Each delayed callback subtracts its
        /// own delay, so the sum reaches zero only after both have fired. With the defaults 1 + 1 =
        /// 2, it becomes 1 after the camera callback and 0 after the fade.
        /// </summary>
        private float summDelay;

        public override void OnOpen()
        {
            windowsBackground.gameObject.SetActive(true);
            tapToContinueObject.gameObject.SetActive(false);
            // Resets the fade before the step starts, so a second opening begins from the initial
            // alpha.
            alphaBackground.Reinitialize();
            windowsBackground.OnClickDown += OnClickDown;

            base.OnOpen();
        }

        public override void OnClose()
        {
            windowsBackground.OnClickDown -= OnClickDown;
            windowsBackground.gameObject.SetActive(false);
            // Stops the delayed callbacks so they cannot move the camera or start the fade after
            // this state has closed.
            if (cameraCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(cameraCoroutine);
            }
            if (alphaCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(alphaCoroutine);
            }
            chiefHeadInfoPanel.Hide();
            alphaBackground.EndAnimation();

            base.OnClose();
        }

        public override void Execute(object[] args = null)
        {
            // Resets the pending sum each run, so a repeated Execute starts from the full total.
            summDelay = delayZoomCameraTime + delayAlphaBackTime;
            cameraCoroutine = CoroutinesController.StartDelayedCoroutine(SetCameraState, delayZoomCameraTime);
            alphaCoroutine = CoroutinesController.StartDelayedCoroutine(StartAlphaBack, delayAlphaBackTime);
            var text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(BelvaTro.TutorialStepType.GreetingStep, 1);
            chiefHeadInfoPanel.Show(chiefHeadInfoPanel.transform.position, text, delayShowCheafHead, OnEndChiefHead);
        }

        private void OnEndChiefHead()
        {
            tapToContinueObject.gameObject.SetActive(true);
        }

        private void SetCameraState()
        {
            summDelay -= delayZoomCameraTime;
            var activeKitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
            var activeKitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
            SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CameraState.Game, activeKitchenId, activeKitchenFormId);
        }

        private void StartAlphaBack()
        {
            summDelay -= delayAlphaBackTime;
            alphaBackground.StartAnimation();
        }

        private void OnClickDown(UnityEngine.EventSystems.PointerEventData obj)
        {   
            // A tap counts as a skip while the greeting text is still running or while either
            // delayed callback has not fired. The 0.01 tolerance absorbs float rounding from the
            // subtractions. Example with the defaults: after only the camera callback, summDelay
            // is 1, so the tap skips.
            if (chiefHeadInfoPanel.IsStarted || System.Math.Abs(summDelay) > 0.01f)
            {
                if (cameraCoroutine != null)
                {
                    CoroutinesController.StopOldCoroutine(cameraCoroutine);
                }
                if (alphaCoroutine != null)
                {
                    CoroutinesController.StopOldCoroutine(alphaCoroutine);
                }
                chiefHeadInfoPanel.End(true);
                alphaBackground.EndAnimation();
                // Zeroing the sum lets the next tap take the completion branch, provided the panel
                // no longer reports itself as started after End(true).
                summDelay = 0f;
                tapToContinueObject.gameObject.SetActive(true);
                var activeKitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
                var activeKitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
                // Uses the forcing variant because the scheduled camera change may have been
                // cancelled above.
                SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetStateForce(CameraState.Game, activeKitchenId, activeKitchenFormId);
            }
            else
            {
                Game.Profile.Tutorial.AddStepToCompleted(BelvaTro.TutorialStepType.GreetingStep);
                // If the next step cannot start, the failure is only logged and the greeting stays
                // marked complete.
                if (!Game.Profile.Tutorial.TryExecuteStep(BelvaTro.TutorialStepType.CharacterSelectionStep))
                {
                    Debug.LogError("It's bug. Need check!");
                }
            }
        }
    }
}
