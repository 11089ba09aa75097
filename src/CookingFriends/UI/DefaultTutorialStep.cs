/*
 * Guides the player through a scripted burger sequence in the kitchen. Execute hooks customer
 * seats (random chief chatter), the bread boxes and the player character. OnSetWareEvent records
 * whether the player holds a dripping pan of cooked, not overcooked meat while customers are
 * present. Two bread-box swap attempts in that state lock every device and start the flow
 * PutDrippingPan → PeekBread → PutBread → Finish. At each stage only the device type the hand
 * points at is unlocked, and it is locked again once its event fires. During the flow the first
 * cooker's process TimerOver is held at 0, and it is restored on Finish or OnClose.
 */
using BelvaTro;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

namespace CookingFriends.UI
{
    public class DefaultTutorialStep : BaseArenaTutorialState
    {
        [SerializeField] private ChiefCharacterInfoPanel characterInfoPanel;
        /// <summary>
        /// Percent threshold for chief chatter. Random.Range(0, 100) on ints gives 0–99 and is
        /// compared with &lt;=. So 100 always shows a message, 0 shows one in 100 cases, and 50
        /// shows 51 in 100.
        /// </summary>
        [SerializeField] private int randomMessageChange = 100;

        private HandTapEffect hand;

        /// <summary>
        /// Set by OnSetWareEvent; only while it is true do bread-box swap attempts count toward
        /// starting the flow.
        /// </summary>
        private bool isDrippingPanGetted = false;

        /// <summary>
        /// Counts qualifying swap attempts and is reset to 0 when the flow starts. Attempts made
        /// while the flag is false neither count nor reset it.
        /// </summary>
        private int tryPeekCount;
        private List<BaseDevice> breadBoxes;
        private List<BaseDevice> cookers;
        private List<BaseDevice> customerSeats;

        private DefaultStepType currentStep;
        private DeviceTypeID currentDevice;

        /// <summary>
        /// The cooker process whose TimerOver is zeroed during the flow. overTimeValue keeps the
        /// value it had, so it can be put back.
        /// </summary>
        private ZalvoNix.DeviceProcess cookerProcess;
        private uint overTimeValue;

        public override void OnOpen()
        {
            base.OnOpen();

            hand = Game.UIPool.GetElement<HandTapEffect>("SingleHandTap", Game.Windows.ScreenEffectContainer, false);
            hand.Hide();

            // Hides the chief panel when the level finishes.
            Game.Room.Level.FinishGameEvent += OnFinishGameEvent;
        }

        private void OnFinishGameEvent(bool obj)
        {
            characterInfoPanel.Hide(false);
        }

        public override void OnClose()
        {
            base.OnClose();
            Game.Room.Level.FinishGameEvent -= OnFinishGameEvent;
            // The hand is a pooled UI element, so it is hidden and returned to the pool rather
            // than destroyed.
            if (hand != null)
            {
                hand.Hide();
                Game.UIPool.ReleaseElement(hand);
                hand = null;
            }

            var levelController = Game.Room.Level;
            var gameInput = levelController.GameInput;
            var characterController = levelController.CharacterController;
            var character = characterController.GetCharacter(gameInput.PlayerId);
            if (character != null)
            {
                character.SetWareEvent -= OnSetWareEvent;
            }

            if (breadBoxes != null)
            {
                foreach (var breadBox in breadBoxes)
                {
                    breadBox.TrySwapEvent -= OnTrySwapBreadBox;
                    // Both handlers are removed because either one may be attached, depending on
                    // where the flow stopped; removing a delegate that is not subscribed does
                    // nothing.
                    breadBox.TrySwapEvent -= OnPeekBread;
                }
            }

            if (cookers != null)
            {
                foreach (var cooker in cookers)
                {
                    cooker.SetWareEvent -= OnSetDrippingPanEvent;
                    if (cooker.Ware != null)
                    {
                        cooker.Ware.SetProductEvent -= OnCollectBurgerEvent;
                    }
                }
            }

            // Restores the cooker timer if the state closes in the middle of the flow.
            if (cookerProcess != null)
            {
                cookerProcess.TimerOver = overTimeValue;
                cookerProcess = null;
            }

            var deviceController = levelController.DeviceController;
            foreach (var deviceView in deviceController.DeviceViews)
            {
                // Every device view may still carry the hint handler added by PutDrippingPan, so
                // each one is unsubscribed.
                deviceView.DeviceInputEvent -= OnDeviceInputEvent;
            }

            if (customerSeats != null)
            {
                foreach (var customerSeat in customerSeats)
                {
                    customerSeat.InteractEvent -= OnSetCustomerSeatEvent;
                }

            }
        }

        /// <summary>
        /// Customer seats are hooked before the character check, so chatter works even without a
        /// player character. Bread-box tracking and ware tracking need the character.
        /// </summary>
        public override void Execute(object[] args = null)
        {
            currentStep = DefaultStepType.WaitTap;
            var gameInput = Game.Room.Level.GameInput;
            var characterController = Game.Room.Level.CharacterController;

            var character = characterController.GetCharacter(gameInput.PlayerId);

            customerSeats = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.CustomerSeat);
            foreach (var item in customerSeats)
            {
                item.InteractEvent += OnSetCustomerSeatEvent;
            }

            if (character == null)
            {
                return;
            }

            breadBoxes = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.BreadBox);
            foreach (var breadBox in breadBoxes)
            {
                breadBox.TrySwapEvent += OnTrySwapBreadBox;

            }

            character.SetWareEvent += OnSetWareEvent;
        }

        private void OnSetCustomerSeatEvent()
        {
            var isShowMessage = Random.Range(0, 100) <= randomMessageChange;
            if (isShowMessage)
            {
                ShowChiefText(SingletonMonoBehaviour<LocalizationManager>.Instance.GetRandomChiefMessage(), 5f);
            }

        }

        /// <summary>
        /// Starts the flow on the second qualifying swap attempt. Example: with a qualifying pan,
        /// the first attempt makes tryPeekCount 1 and returns; the second makes it 2 and proceeds.
        /// </summary>
        private void OnTrySwapBreadBox()
        {
            if (!isDrippingPanGetted)
            {
                return;
            }

            tryPeekCount++;
            if (tryPeekCount < 2)
            {
                return;
            }

            cookers = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.Cooker);
            // Requires at least one cooker. Only the first cooker's current process has its
            // TimerOver saved and set to 0.
            var cooker = cookers.First();
            cookerProcess = cooker.GetCurrentProcess();
            overTimeValue = cookerProcess.TimerOver;
            cookerProcess.TimerOver = 0;

            tryPeekCount = 0;
            PutDrippingPan();

            // Unsubscribes so the flow starts only once; OnCollectBurgerEvent subscribes again at
            // the end.
            foreach (var breadBox in breadBoxes)
            {
                breadBox.TrySwapEvent -= OnTrySwapBreadBox;
            }
        }

        /// <summary>
        /// Locks mixing, product/ware and swapping on every device, then unlocks only the cookers.
        /// The player can then act only on the device the hand points at.
        /// </summary>
        private void PutDrippingPan()
        {
            var devices = Game.Room.Level.DeviceController.Devices;
            foreach (var device in devices)
            {
                device.LockMix();
                device.LockProductAndWare();
                device.LockSwap();
            }

            var deviceViews = Game.Room.Level.DeviceController.DeviceViews;
            foreach (var deviceView in deviceViews)
            {
                // Routes every tap on a device view to OnDeviceInputEvent, which reacts to taps on
                // the wrong device.
                deviceView.DeviceInputEvent += OnDeviceInputEvent;
            }

            currentStep = DefaultStepType.PutDrippingPan;
            ShowHand(DeviceTypeID.Cooker);
            // currentDevice is the type that OnDeviceInputEvent treats as the correct target for
            // this stage.
            currentDevice = DeviceTypeID.Cooker;
            ShowChiefText(currentStep);
            cookers = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.Cooker);
            foreach (var cooker in cookers)
            {
                cooker.UnlockMix();
                cooker.UnlockProductAndWare();
                cooker.UnlockSwap();
                cooker.SetWareEvent += OnSetDrippingPanEvent;
            }
        }

        /// <summary>
        /// A tap on a device of another type shows the chief panel with empty text, unless the
        /// panel is already visible or the chief is rejecting, and then restarts its animation.
        /// Every tap restarts the hand animation as a reminder.
        /// </summary>
        private void OnDeviceInputEvent(Coord coord)
        {
            var device = Game.Room.Level.Grid.GetCell(coord).device;
            if (device.Config.DeviceTypeID != currentDevice)
            {
                if (!characterInfoPanel.gameObject.activeSelf && !Game.Room.NetEntityManager.GetEntity<ChiefCharacter>(-2).IsRejecting)
                {
                    characterInfoPanel.Show(string.Empty);
                }
                characterInfoPanel.Restart();
            }

            if (hand != null)
            {
                hand.Restart();
            }
        }

        /// <summary>
        /// Placing the pan on any cooker locks every cooker again and removes this handler, so the
        /// stage advances only once.
        /// </summary>
        private void OnSetDrippingPanEvent(int arg1, int arg2)
        {
            foreach (var cooker in cookers)
            {
                cooker.LockMix();
                cooker.LockProductAndWare();
                cooker.LockSwap();

                cooker.SetWareEvent -= OnSetDrippingPanEvent;
            }

            PeekBread();
        }

        private void PeekBread()
        {
            currentStep = DefaultStepType.PeekBread;
            ShowHand(DeviceTypeID.BreadBox);
            currentDevice = DeviceTypeID.BreadBox;
            ShowChiefText(currentStep);
            foreach (var breadBox in breadBoxes)
            {
                breadBox.UnlockMix();
                breadBox.UnlockProductAndWare();
                breadBox.UnlockSwap();

                breadBox.TrySwapEvent += OnPeekBread;
            }
        }

        /// <summary>
        /// Taking bread from any box locks every box again and removes this handler, then moves on
        /// to placing the bread.
        /// </summary>
        private void OnPeekBread()
        {
            foreach (var breadBox in breadBoxes)
            {
                breadBox.LockMix();
                breadBox.LockProductAndWare();
                breadBox.LockSwap();

                breadBox.TrySwapEvent -= OnPeekBread;
            }

            PutBread();
        }

        private void PutBread()
        {
            currentStep = DefaultStepType.PutBread;
            ShowHand(DeviceTypeID.Cooker);
            currentDevice = DeviceTypeID.Cooker;
            ShowChiefText(currentStep);
            foreach (var cooker in cookers)
            {
                cooker.UnlockMix();
                cooker.UnlockProductAndWare();
                cooker.UnlockSwap();

                // Subscribes on the ware that is on each cooker holding one now, which is the pan
                // placed in the previous step.
                if (cooker.Ware != null)
                {
                    cooker.Ware.SetProductEvent += OnCollectBurgerEvent;
                }
            }
        }

        /// <summary>
        /// A product set on the pan ends the flow. It clears the target device, stops the
        /// wrong-device hints, restores the cooker timer and hides the hand. It then unlocks every
        /// device and subscribes the swap trigger again, so the sequence can repeat.
        /// </summary>
        private void OnCollectBurgerEvent(int arg1, int arg2)
        {
            currentStep = DefaultStepType.Finish;
            currentDevice = DeviceTypeID.DeviceNone;
            var deviceViews = Game.Room.Level.DeviceController.DeviceViews;
            foreach (var deviceView in deviceViews)
            {
                deviceView.DeviceInputEvent -= OnDeviceInputEvent;
            }

            cookerProcess.TimerOver = overTimeValue;
            hand.Hide();

            ShowChiefText(currentStep, 5);
            foreach (var cooker in cookers)
            {
                cooker.UnlockMix();
                cooker.UnlockProductAndWare();
                cooker.UnlockSwap();

                if (cooker.Ware != null)
                {
                    cooker.Ware.SetProductEvent -= OnCollectBurgerEvent;
                }
            }

            var devices = Game.Room.Level.DeviceController.Devices;
            foreach (var device in devices)
            {
                device.UnlockMix();
                device.UnlockProductAndWare();
                device.UnlockSwap();
            }

            foreach (var breadBox in breadBoxes)
            {
                breadBox.TrySwapEvent += OnTrySwapBreadBox;
            }
        }

        /// <summary>
        /// Decides whether the held ware qualifies: a dripping pan holding meat with Progress &gt;=
        /// 1 and OverCookProgress &lt; 1, with at least one customer. Example: Progress 1.0 and
        /// OverCookProgress 0.5 with one customer gives true. OverCookProgress 1.0, or zero
        /// customers, gives false.
        /// </summary>
        private void OnSetWareEvent(int characterUid, int wareId)
        {
            var ware = Game.Room.NetEntityManager.GetEntity<BaseWare>(wareId);
            if (wareId < 0 || ware == null || ware.Config.Id != WareTypeID.DrippingPan)
            {
                isDrippingPanGetted = false;
                return;
            }
            if (ware.Product == null ||ware.Product.Config.Id != ProductTypeID.Meat)
            {
                isDrippingPanGetted = false;
                return;
            }
            isDrippingPanGetted = ware.Product.Progress >= 1 && ware.Product.OverCookProgress < 1;

            if (Game.Room.Level.CustomerController.CustomersCount <= 0)
            {
                isDrippingPanGetted = false;
                return;
            }
        }

        /// <summary>
        /// Looks up text with NoStep and the stage's enum value as the index. For PutDrippingPan
        /// the panel is hidden and the chief is set to rejecting, and the text appears after 1.5
        /// seconds. The rejecting flag also keeps OnDeviceInputEvent from opening the empty panel
        /// during that wait.
        /// </summary>
        private void ShowChiefText(DefaultStepType currentType, float time = 0f)
        {
            var Action = new System.Action(() =>
            {
                var txt = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(TutorialStepType.NoStep, (int)currentType);
                characterInfoPanel.Show(txt, time);
                characterInfoPanel.Restart();
            });

            if (currentType == DefaultStepType.PutDrippingPan)
            {
                characterInfoPanel.Hide(invokeActions: true);
                Game.Room.NetEntityManager.GetEntity<ChiefCharacter>(-2).IsRejecting = true;
                StartCoroutine(ShowChiefTextWithDelay(Action));
            }
            else
            {
                Action.Invoke();
            }
        }

        private IEnumerator ShowChiefTextWithDelay(System.Action showText)
        {
            yield return new WaitForSeconds(1.5f);
            // Clears rejecting before showing the text, so hints on wrong-device taps work again.
            Game.Room.NetEntityManager.GetEntity<ChiefCharacter>(-2).IsRejecting = false;
            showText?.Invoke();
        }

        private void ShowChiefText(string text, float time = 0f)
        {
            characterInfoPanel.Show(text, time);
            characterInfoPanel.Restart();
        }

        /// <summary>
        /// Places the hand half a unit to the right of the chosen device's view (to the left and
        /// turned when turn180 is set) and shows it with no delay. For customer seats it chooses
        /// the first seat that has a customer, and for other types the first device. If nothing
        /// matches, it logs and leaves the hand where it was.
        /// </summary>
        private void ShowHand(DeviceTypeID deviceTypeId, bool turn180 = false)
        {
            var rectTransform = (RectTransform)hand.transform;

            var deviceController = Game.Room.Level.DeviceController;
            var devices = deviceController.GetDevices(deviceTypeId);

            if (devices.Count == 0)
            {
                Debug.LogError($"Don't find device. TypeId: {deviceTypeId}");
                return;
            }

            BaseDevice device = null;
            if (deviceTypeId == DeviceTypeID.CustomerSeat)
            {
                foreach (var d in devices)
                {
                    var customerDevice = d as CustomerSeatDevice;
                    if (customerDevice == null || customerDevice.Customer == null)
                    {
                        continue;
                    }
                    device = customerDevice;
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
            var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);
            var worldOffset = turn180 ? Vector3.left * 0.5f : Vector3.right * 0.5f;
            GetUiPosition(deviceView.transform.position + worldOffset, out var localPoint);
            rectTransform.anchoredPosition = localPoint;

            var localTransformRotation = rectTransform.localRotation;
            localTransformRotation.y = turn180 ? 180 : 0;
            rectTransform.localRotation = localTransformRotation;

            hand.Show(0);
        }

        /// <summary>
        /// Converts a world point to a local point in ScreenEffectContainer. It projects through
        /// the main camera to screen space, then to viewport space, then back to screen space for
        /// the UI camera, so the two cameras may use different pixel rects. The result is true when
        /// the point could be mapped into the rectangle.
        /// </summary>
        private bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint)
        {
            var camera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            var uiCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;

            var screenPoint = RectTransformUtility.WorldToScreenPoint(camera, worldPosition);
            var viewportPoint = camera.ScreenToViewportPoint(screenPoint);
            var newScreenPointFromUiCamera = uiCamera.ViewportToScreenPoint(viewportPoint);

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Game.Windows.ScreenEffectContainer, newScreenPointFromUiCamera, uiCamera, out Vector2 localPointFromUiCamera))
            {
                localPoint = localPointFromUiCamera;
                return true;
            }
            localPoint = localPointFromUiCamera;
            return false;
        }
    }
}
