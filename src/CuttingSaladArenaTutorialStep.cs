/*
 * Guides the player through cutting a salad. Execute takes the CuttingSaladStep from args[0] and
 * follows its OnStateChanged. Each state sets a target device type, shows the chef's text and
 * places a pointing hand over a device of that type. OnOpen takes the single-tap hand from the UI
 * pool and subscribes to device input and to the end of the game. OnClose undoes these and returns
 * both hands to the pool. OnOpen must run before Execute, because state changes use the hand, and
 * Execute must have run before OnClose, which detaches from stepContainer.
 */
using System.Linq;
using CookingFriends.Tutorial.Steps;
using CookingFriends.UI;
using BelvaTro;
using UnityEngine;

public class CuttingSaladArenaTutorialStep : BaseArenaTutorialState {
    [SerializeField] private ChiefCharacterInfoPanel characterInfoPanel;

    /// <summary>
    /// The single-tap hand is taken in OnOpen. The double-tap hand is only taken for the slicing
    /// state, and both are released in OnClose.
    /// </summary>
    private HandTapEffect hand;
    private HandTapEffect doubleHand;

    /// <summary>
    /// The device type the current state expects the player to tap.
    /// </summary>
    private DeviceTypeID currentDevice;
    private CuttingSaladStep stepContainer;

    public override void Execute(object[] args = null) {
        if (args == null || args.Length==0) {
            Debug.LogError("Args can't be null or zero! Check this!");
            return;
        }

        stepContainer = (CuttingSaladStep) args[0];
        stepContainer.OnStateChanged+=OnStateChanged;
        // The subscription only sees later changes, so a step that is already at a non-zero state
        // is applied immediately.
        if (stepContainer.CurrentStep != 0) {
            OnStateChanged(stepContainer.CurrentStep);
        }
    }

    private void OnDeviceInputEvent(Coord coord) {
        var cell = Game.Room.Level.Grid.GetCell(coord);
        var device = cell.device;

        // Tapping a device of a different type shows the chef panel again if it is hidden, with
        // empty text, and restarts it. Any tap restarts the hand animation.
        if (device.Config.DeviceTypeID != currentDevice) {
            if (!characterInfoPanel.gameObject.activeSelf) {
                characterInfoPanel.Show(string.Empty);
            }

            characterInfoPanel.Restart();
        }

        if (hand != null) {
            hand.Restart();
        }
    }

    public override void OnOpen() {
        base.OnOpen();

        hand = Game.UIPool.GetElement<HandTapEffect>("SingleHandTap", Game.Windows.ScreenEffectContainer, false);
        hand.Hide();

        Game.Room.Level.FinishGameEvent += OnFinishGameEvent;

        foreach (var device in Game.Room.Level.DeviceController.DeviceViews) {
            device.DeviceInputEvent += OnDeviceInputEvent;
        }
    }

    public override void OnClose() {
        characterInfoPanel.Hide(true);
        stepContainer.OnStateChanged-=OnStateChanged;
        Game.Room.Level.FinishGameEvent -= OnFinishGameEvent;
        foreach (var device in Game.Room.Level.DeviceController.DeviceViews) {
            device.DeviceInputEvent -= OnDeviceInputEvent;
        }
        if (doubleHand != null) {
            doubleHand.Hide();
            Game.UIPool.ReleaseElement(doubleHand);
            doubleHand = null;
        }

        if (hand != null) {
            hand.Hide();
            Game.UIPool.ReleaseElement(hand);
            hand = null;
        }

        base.OnClose();
    }

    private void OnFinishGameEvent(bool obj) {
        // Detaches itself. The later removal in OnClose does nothing then, since removing an
        // absent handler from a C# event is a no-op.
        Game.Room.Level.FinishGameEvent -= OnFinishGameEvent;
        characterInfoPanel.Hide(true);
    }

    private void ShowChiefText(CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps currentType, float time = 0) {
        var text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(TutorialStepType.CuttingSaladStep,(int)currentType);

        characterInfoPanel.Show(text, time);
        characterInfoPanel.Restart();
    }

    private void OnStateChanged(CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps state) {
        // The hand is hidden first. States that point somewhere call ShowHand, which moves it and
        // shows it again.
        hand.Hide();
        switch (state) {
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.WaitCustomer: {
                ShowChiefText(state);
                // There is no target device while waiting for the customer, so no hand is shown.
                currentDevice = DeviceTypeID.DeviceNone;
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.PeekSalad: {
                currentDevice = DeviceTypeID.SaladBox;
                ShowChiefText(state);
                ShowHand(currentDevice);
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.PutSaladToSlicingTable: {
                currentDevice = DeviceTypeID.SlicingTable;
                ShowChiefText(state);
                ShowHand(currentDevice);
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.SliceSalad: {
                currentDevice = DeviceTypeID.SlicingTable;
                ShowChiefText(state);
                // Slicing needs repeated taps, so the double-tap hand is used instead of the
                // single one.
                ShowFastTapHand(currentDevice);
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.PeekSlicedSalad: {
                currentDevice = DeviceTypeID.SlicingTable;
                // Hides the double-tap hand shown for the slicing state.
                if (doubleHand != null) {
                    doubleHand.Hide();
                }
                ShowChiefText(state);
                ShowHand(currentDevice);
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.PutSaladToEmptyTable: {
                currentDevice = DeviceTypeID.EmptyTable;
                ShowChiefText(state);
                ShowHand(currentDevice);
                break;
            }
            case CookingFriends.Tutorial.Steps.CuttingSaladTutorialSteps.FinishCuttingSaladStep: {
                // Device taps stop mattering once the sequence is finished, so the handlers are
                // detached early. The removal in OnClose then has no effect.
                foreach (var device in Game.Room.Level.DeviceController.DeviceViews) {
                    device.DeviceInputEvent -= OnDeviceInputEvent;
                }
                ShowChiefText(state);
                hand.Hide();
                if (doubleHand != null) {
                    doubleHand.Hide();
                }
                break;
            }
            default: {
                Debug.LogError("Don't find state: " + state);
                break;
            }
        }
    }
    

    /// <summary>
    /// For CustomerSeat it picks the first seat that has a customer, and for other types the first
    /// device of that type. The hand is offset half a unit right in world space, or left when
    /// turn180 is set. For example, a device at (2, 0, 5) puts the hand at the UI point for (2.5,
    /// 0, 5).
    /// </summary>
    private void ShowHand(DeviceTypeID deviceTypeId, bool turn180 = false) {
        var rectHand = (RectTransform) hand.transform;

        var devicesController = Game.Room.Level.DeviceController;
        var listDevices = devicesController.GetDevices(deviceTypeId);
        if (listDevices.Count == 0) {
            Debug.LogError("Don't find device. TypeId: " + deviceTypeId);
            return;
        }

        BaseDevice device = null;
        if (deviceTypeId == DeviceTypeID.CustomerSeat) {
            foreach (var d in listDevices) {
                var one = d as CustomerSeatDevice;
                if (one == null || one.Customer == null) {
                    continue;
                }

                device = one;
                break;
            }
        }
        else {
            device = listDevices.First();
        }

        if (device == null) {
            Debug.LogError("It's bug. Need check!");
            return;
        }

        var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);

        Vector2 localPoint;
        var addPosition = turn180 ? Vector3.left * 0.5f : Vector3.right * 0.5f;
        GetUiPosition(deviceView.transform.position + addPosition, out localPoint);
        rectHand.anchoredPosition = localPoint;

        var tempRotation = rectHand.localRotation;
        tempRotation.y = turn180 ? 180 : 0;
        rectHand.localRotation = tempRotation;
        
        hand.Show(1.2f);
    }
    /// <summary>
    /// Places the pooled double-tap effect the same way as ShowHand, always offset to the right.
    /// </summary>
    public void ShowFastTapHand(DeviceTypeID deviceTypeId) {
        Debug.LogError("Show fast tap");
        doubleHand = Game.UIPool.GetElement<HandTapEffect>("DoubleHandTap", Game.Windows.ScreenEffectContainer, false);
        var rectHand = (RectTransform) doubleHand.transform;

        var devicesController = Game.Room.Level.DeviceController;
        var listDevices = devicesController.GetDevices(deviceTypeId);
        if (listDevices.Count == 0) {
            Debug.LogError("Don't find device. TypeId: " + deviceTypeId);
            return;
        }

        BaseDevice device = null;
        if (deviceTypeId == DeviceTypeID.CustomerSeat) {
            foreach (var d in listDevices) {
                var one = d as CustomerSeatDevice;
                if (one == null || one.Customer == null) {
                    continue;
                }

                device = one;
                break;
            }
        }
        else {
            device = listDevices.First();
        }

        if (device == null) {
            Debug.LogError("It's bug. Need check!");
            return;
        }

        var deviceView = Game.Room.NetEntityManager.GetView<DeviceViewAbstract>(device.Uid);

        Vector2 localPoint;
        var addPosition =  Vector3.right * 0.5f;
        GetUiPosition(deviceView.transform.position + addPosition, out localPoint);
        rectHand.anchoredPosition = localPoint;
        
        doubleHand.Show(1.2f);
    }

    /// <summary>
    /// Maps a world point to the main camera's screen, then to viewport coordinates, then to the UI
    /// camera's screen, and finally to a local point in ScreenEffectContainer. The viewport step
    /// lets the two cameras have different pixel rects. It returns false when the screen point
    /// cannot be mapped onto the rectangle's plane; the callers use localPoint either way.
    /// </summary>
    private bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint) {
        var camera3d = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
        var camera2d = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;

        Vector2 canvasPosition = UnityEngine.RectTransformUtility.WorldToScreenPoint(camera3d, worldPosition);
        Vector2 viewportPosition = camera3d.ScreenToViewportPoint(canvasPosition);
        Vector2 worldPoint2d = camera2d.ViewportToScreenPoint(viewportPosition);
        if (UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(
            Game.Windows.ScreenEffectContainer,
            worldPoint2d,
            camera2d, out localPoint)) {
            return true;
        }

        return false;
    }
}
