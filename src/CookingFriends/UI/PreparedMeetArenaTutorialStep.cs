/*
 * Guides the player through a burger-making arena tutorial step with a chef text panel and a
 * pooled tap hand over the device to press. OnOpen fetches the hand and subscribes to level exit
 * and to every device view's input. Execute takes the step object from args[0] and follows its
 * state changes. Each state sets the expected device, shows localized text and places the hand.
 * OnOpen must precede Execute, because state handling hides the hand. OnClose needs Execute to
 * have run, since it unsubscribes from the step object.
 */
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace CookingFriends.UI
{
    public class PreparedMeetArenaTutorialStep : BaseArenaTutorialState
    {
        [SerializeField] private ChiefCharacterInfoPanel characterInfoPanel;

        private Tutorial.Steps.PreparedMeatStep stepContainer;
        private HandTapEffect hand;
        /// <summary>
        /// Device type the current state expects the player to tap, or DeviceNone when nothing is
        /// targeted.
        /// </summary>
        private BelvaTro.DeviceTypeID currentDevice;

        public override void OnOpen()
        {
            base.OnOpen();

            hand = Game.UIPool.GetElement<HandTapEffect>(
                                                        "SingleHandTap",
                                                        Game.Windows.ScreenEffectContainer,
                                                        false
                                                       );
            hand.Hide();
            GameApplication.RoomRunner.ExitLevelEvent += OnExitLevel;

            foreach (DeviceViewAbstract deviceView in Game.Room.Level.DeviceController.DeviceViews)
            {
                deviceView.DeviceInputEvent += OnDeviceInputEvent;
            }
        }

        /// <summary>
        /// Unsubscribes itself, so only the first level exit after OnOpen hides the panel.
        /// </summary>
        private void OnExitLevel()
        {
            GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;
            characterInfoPanel.Hide(true);
        }

        /// <summary>
        /// Every device tap restarts the hand animation. A tap on a device of another type restarts
        /// the chef panel but does not reopen it if it is hidden. Example: during PeekMeat, tapping
        /// the cooker restarts the panel, while tapping the meat box does not.
        /// </summary>
        private void OnDeviceInputEvent(Coord coord)
        {
            BaseDevice device = Game.Room.Level.Grid.GetCell(coord).device;

            if (device.Config.DeviceTypeID != currentDevice)
            {
                characterInfoPanel.Restart();
            }

            if (hand != null)
            {
                hand.Restart();
            }
        }

        /// <summary>
        /// Undoes every subscription made in OnOpen and Execute and returns the hand to the pool
        /// before base.OnClose runs.
        /// </summary>
        public override void OnClose()
        {
            characterInfoPanel.Hide(true);
            stepContainer.OnStateChanged -= OnStateChanged;
            GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;

            foreach (DeviceViewAbstract deviceView in Game.Room.Level.DeviceController.DeviceViews)
            {
                deviceView.DeviceInputEvent -= OnDeviceInputEvent;
            }

            if (hand != null)
            {
                hand.Hide();
                Game.UIPool.ReleaseElement(hand);
                hand = null;
            }

            base.OnClose();
        }

        /// <summary>
        /// Without the step object nothing can be subscribed, so the call is logged and ignored.
        /// </summary>
        public override void Execute(object[] args = null)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Args can't be null or zero! Check this!");
                return;
            }

            stepContainer = (Tutorial.Steps.PreparedMeatStep) args[0];
            stepContainer.OnStateChanged += OnStateChanged;

            // A step past PeekMeat is applied at once so the view catches up; at PeekMeat the view
            // waits for the first change event.
            if (stepContainer.CurrentStep != Tutorial.Steps.PrepareMeatSteps.PeekMeat)
            {
                OnStateChanged(stepContainer.CurrentStep);
            }
        }

        private void OnStateChanged(Tutorial.Steps.PrepareMeatSteps state)
        {
            // Every state starts with the hand hidden; only states that call ShowHand place and
            // show it again.
            hand.Hide();

            switch (state)
            {
                case Tutorial.Steps.PrepareMeatSteps.PeekMeat:
                    currentDevice = BelvaTro.DeviceTypeID.MeatBox;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                case Tutorial.Steps.PrepareMeatSteps.PutMeat:
                    currentDevice = BelvaTro.DeviceTypeID.Cooker;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                // FryMeat and FinishPrepareMeat share text handling and target no device, so every
                // tap on a device not typed DeviceNone restarts the panel.
                case Tutorial.Steps.PrepareMeatSteps.FryMeat:
                case Tutorial.Steps.PrepareMeatSteps.FinishPrepareMeat:
                    currentDevice = BelvaTro.DeviceTypeID.DeviceNone;
                    ShowChiefText(state);
                    break;
                // Only the bread box uses turn180, placing the hand on the device's left side.
                case Tutorial.Steps.PrepareMeatSteps.PeekBread:
                    currentDevice = BelvaTro.DeviceTypeID.BreadBox;
                    ShowChiefText(state);
                    ShowHand(currentDevice, true);
                    break;
                case Tutorial.Steps.PrepareMeatSteps.CollectBurger:
                    currentDevice = BelvaTro.DeviceTypeID.Cooker;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                // Device tap handling stops here, before the serving hint, so later taps no longer
                // restart the panel or hand.
                case Tutorial.Steps.PrepareMeatSteps.PutBurgerToCustomer:
                    foreach (DeviceViewAbstract deviceView in Game.Room.Level.DeviceController.DeviceViews)
                    {
                        deviceView.DeviceInputEvent -= OnDeviceInputEvent;
                    }
                    currentDevice = BelvaTro.DeviceTypeID.CustomerSeat;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                // The last state hides both the chef panel and the hand and shows no text.
                case Tutorial.Steps.PrepareMeatSteps.Finish:
                    currentDevice = BelvaTro.DeviceTypeID.DeviceNone;
                    characterInfoPanel.Hide(true);
                    hand.Hide();
                    break;
                default:
                    Debug.LogError("Don't find state: " + state);
                    break;
            }
        }

        /// <summary>
        /// The text is looked up by the PreparedMeatStep tutorial type and the state's numeric
        /// value, so each state selects its own string.
        /// </summary>
        private void ShowChiefText(Tutorial.Steps.PrepareMeatSteps currentType, float time = 0)
        {
            string text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(
                                                                                         BelvaTro
                                                                                            .TutorialStepType
                                                                                            .PreparedMeatStep,
                                                                                         (int) currentType
                                                                                        );
            characterInfoPanel.Show(text, time);
            characterInfoPanel.Restart();
        }

        /// <summary>
        /// Points the hand at the first device of the given type, or for customer seats at the
        /// first seat holding a customer. When no such device exists, it logs and returns with the
        /// hand hidden.
        /// </summary>
        private void ShowHand(BelvaTro.DeviceTypeID deviceTypeId, bool turn180 = false)
        {
            RectTransform handRect = (RectTransform) hand.transform;
            IDeviceController deviceController = Game.Room.Level.DeviceController;

            var devices = deviceController.GetDevices(deviceTypeId);

            if (devices.Count == 0)
            {
                Debug.LogError("Don't find device. TypeId: " + deviceTypeId);
                return;
            }

            BaseDevice device = null;

            // Seats without a customer are skipped; if none has one, device stays null and the
            // method logs and returns.
            if (deviceTypeId == BelvaTro.DeviceTypeID.CustomerSeat)
            {
                foreach (BaseDevice deviceController1 in devices)
                {
                    CustomerSeatDevice customerSeat = deviceController1 as CustomerSeatDevice;
                    if (customerSeat == null || customerSeat.Customer == null)
                    {
                        continue;
                    }

                    device = customerSeat;
                    break;
                }
            }
            else
            {
                device = devices.First();
            }

            if (device == null)
            {
                Debug.LogError("It's bug. Need check!");
                return;
            }

            DeviceViewAbstract deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);

            Vector2 point;
            // Half a world unit to the right, or to the left when turn180 is set, applied before
            // the point is mapped to UI space.
            Vector3 offset = turn180 ? Vector3.left * 0.5f : Vector3.right * 0.5f;
            GetUiPosition(deviceView.transform.position + offset, out point);

            handRect.anchoredPosition = point;
            Quaternion handRectLocalRotation = handRect.localRotation;
            handRectLocalRotation.y = turn180 ? 180 : 0;
            handRect.localRotation = handRectLocalRotation;
            hand.Show(1.2f);
        }

        /// <summary>
        /// Maps a world point into ScreenEffectContainer's local space. It goes from main-camera
        /// screen to viewport and then to UI-camera screen, so two cameras with different pixel
        /// rects agree on the relative spot. It then returns whether the final rectangle conversion
        /// succeeded.
        /// </summary>
        private bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint)
        {
            Camera camera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            Camera uiCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;
            Vector2 res = RectTransformUtility.WorldToScreenPoint(camera, worldPosition);
            Vector3 viewportPosition = camera.ScreenToViewportPoint(res);
            Vector3 pp = uiCamera.ViewportToScreenPoint(viewportPosition);

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(
                                                                        Game.Windows.ScreenEffectContainer,
                                                                        pp,
                                                                        uiCamera,
                                                                        out localPoint
                                                                       )
            )
            {
                return true;
            }

            return false;
        }
    }
}
