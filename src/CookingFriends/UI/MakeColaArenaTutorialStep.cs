/*
 * Guides the player through a cola-serving arena tutorial step with a chef text panel and a pooled
 * tap hand over the device to press. OnOpen fetches the hand and subscribes to level exit and to
 * every device view's input. Execute then takes the step object from args[0] and follows its state
 * changes, each picking a target device, localized text and hand position. OnOpen must run before
 * Execute, because state handling hides the hand. OnClose needs both to have run, since it
 * unsubscribes from the step object.
 */
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace CookingFriends.UI
{
    public class MakeColaArenaTutorialStep : BaseArenaTutorialState
    {
        [SerializeField] private ChiefCharacterInfoPanel characterInfoPanel;

        private HandTapEffect hand;
        /// <summary>
        /// Device type the player is expected to press in the current state, or DeviceNone when no
        /// device is targeted.
        /// </summary>
        private BelvaTro.DeviceTypeID currentDevice;
        private Tutorial.Steps.MakeColaStep stepContainer;

        public override void Execute(object[] args = null)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Args can't be null or zero! Check this!");
                return;
            }

            stepContainer = (Tutorial.Steps.MakeColaStep) args[0];
            stepContainer.OnStateChanged += OnStateChanged;

            // A step already past WaitCustomer is applied at once so the view catches up; at
            // WaitCustomer it waits for the first change event.
            if (stepContainer.CurrentStep != Tutorial.Steps.MakeArenaTutorialSteps.WaitCustomer)
            {
                OnStateChanged(stepContainer.CurrentStep);
            }
        }

        public override void OnOpen()
        {
            base.OnOpen();

            // The hand stays hidden until a state calls ShowHand.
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
        /// Every device tap restarts the hand animation. A tap on a device of another type also
        /// reopens the chef panel if it is hidden and restarts it. Example: during EnableCola,
        /// tapping a customer seat restarts the panel, while tapping the cola machine does not.
        /// </summary>
        private void OnDeviceInputEvent(Coord coord)
        {
            BaseDevice device = Game.Room.Level.Grid.GetCell(coord).device;

            if (device.Config.DeviceTypeID != currentDevice)
            {
                if (!characterInfoPanel.gameObject.activeSelf)
                {
                    characterInfoPanel.Show(string.Empty, 0f);
                }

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

        private void OnExitLevel()
        {
            // Unsubscribes itself, so only the first level exit after OnOpen hides the panel.
            GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;
            characterInfoPanel.Hide(true);
        }

        /// <summary>
        /// The text is looked up by the MakeColaStep tutorial type and the state's numeric value,
        /// so each state selects its own string.
        /// </summary>
        private void ShowChiefText(Tutorial.Steps.MakeArenaTutorialSteps currentType, float time = 0)
        {
            string text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(
                                                                                         BelvaTro
                                                                                            .TutorialStepType
                                                                                            .MakeColaStep,
                                                                                         (int) currentType
                                                                                        );
            characterInfoPanel.Show(text, time);
            characterInfoPanel.Restart();
        }

        private void OnStateChanged(Tutorial.Steps.MakeArenaTutorialSteps state)
        {
            // Every state starts without a pointer; only states that call ShowHand place and show
            // it again.
            hand.Hide();

            switch (state)
            {
                // WaitCustomer and FillCola set DeviceNone, so a tap on any device whose type is
                // not DeviceNone restarts the chef panel.
                case Tutorial.Steps.MakeArenaTutorialSteps.WaitCustomer:
                    ShowChiefText(state);
                    currentDevice = BelvaTro.DeviceTypeID.DeviceNone;
                    break;
                case Tutorial.Steps.MakeArenaTutorialSteps.EnableCola:
                    currentDevice = BelvaTro.DeviceTypeID.ColaMachine;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                case Tutorial.Steps.MakeArenaTutorialSteps.FillCola:
                    currentDevice = BelvaTro.DeviceTypeID.DeviceNone;
                    ShowChiefText(state);
                    break;
                case Tutorial.Steps.MakeArenaTutorialSteps.PeekCola:
                    currentDevice = BelvaTro.DeviceTypeID.ColaMachine;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                case Tutorial.Steps.MakeArenaTutorialSteps.PutColaToCustomer:
                    currentDevice = BelvaTro.DeviceTypeID.CustomerSeat;
                    ShowChiefText(state);
                    ShowHand(currentDevice);
                    break;
                // The last state stops listening to device taps before its text is shown.
                case Tutorial.Steps.MakeArenaTutorialSteps.FinishMakeColaStep:
                    foreach (DeviceViewAbstract deviceView in Game.Room.Level.DeviceController.DeviceViews)
                    {
                        deviceView.DeviceInputEvent -= OnDeviceInputEvent;
                    }
                    ShowChiefText(state);
                    hand.Hide();
                    break;
                default:
                    Debug.LogError("Don't find state: " + state);
                    break;
            }
        }

        /// <summary>
        /// Points the hand at the first device of the given type, or for customer seats at the
        /// first seat holding a customer. A missing device is logged and the hand stays hidden.
        /// turn180 shifts the world offset half a unit left instead of right and sets the
        /// rotation's y component.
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

            // Seats without a customer are skipped; if no seat has one, device stays null and the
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
                device = devices.First() ;
            }

            if (device == null)
            {
                Debug.LogError("It's bug. Need check!");
                return;
            }

            DeviceViewAbstract deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);
            Vector2 point;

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
        /// rects agree on the relative spot. The last step converts that screen point with the UI
        /// camera, and its success is returned.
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
