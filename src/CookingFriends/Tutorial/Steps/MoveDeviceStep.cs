/*
 * Guides the player through moving the cola machine to another cell in kitchen edit mode.
 * TryExecuteStep opens the edit window and places a semi-transparent fake copy of the machine on
 * the machine's own cell. It then starts a hand effect between a grid cell and the real machine,
 * and the effect's callbacks move the fake along that path to demonstrate the drag. Devices other
 * than cola machines stay locked meanwhile. When the real machine changes cell, the fake and hand
 * effect are removed, devices unlock and OnDeviceSetted fires. Pressing Done records completion
 * and starts StartLevelStep, and a restaurant view reload rebuilds the fake against the reloaded
 * machine.
 */
using System;
using System.Linq;
using CookingFriends.UI;
using UnityEngine;
using BelvaTro;

namespace CookingFriends.Tutorial.Steps
{
    public class MoveDeviceStep : BaseKitchenEditStep<TutorialManager>
    {
        #region Fields

        /// <summary>
        /// World-space offsets added before projecting to the screen: the hand sits 0.4 right of
        /// the device and 0.4 right and 0.4 up from the cell.
        /// </summary>
        private static readonly Vector3 CellIndent = Vector3.right * IndentCoeff + Vector3.up * IndentCoeff;
        private static readonly Vector3 DeviceIndent = Vector3.right * IndentCoeff;
        /// <summary>
        /// Grid coordinate of the cell the hand points to as the drop target.
        /// </summary>
        private static readonly Vector2Int FakeDeviceGridPosition = new Vector2Int(0, 2);
        /// <summary>
        /// Physics layer that the raycast in TryExecuteStep must hit to find the cell's surface
        /// point.
        /// </summary>
        private string gridLayerName = "GridCell";
        private const float IndentCoeff = 0.4f;
        private const float FakeDeviceAlpha = 0.7f;

        private DevicePreview fakeDevice;
        private DevicePreview targetDevice;
        private DragAndDropHandEffect effect;
        private Vector3 devicePosition;
        private Vector3 fakeDevicePosition;
        
        #endregion
        
        public override BelvaTro.TutorialStepType Type => BelvaTro.TutorialStepType.MoveDeviceStep;
        
        public event Action<MoveDeviceStep> OnDeviceSetted;

        protected override bool TryExecuteStep()
        {
            // Header buttons stay hidden until OnDoneClickEvent shows them again.
            Game.Windows.GetPanel<HeaderPanel>().SetButtonsVisible(false);
            
            var restaurantView = Game.Metagame.Restaurant.RestaurantView;

            var devices = restaurantView.GetDevices(BelvaTro.DeviceTypeID.ColaMachine);
            // Without a cola machine the step cannot run, so it returns before opening any window.
            if (devices.Count == 0)
            {
                return false;
            }

            if (!Game.Windows.IsOpenedWindow<StoryWindow>())
            {
                Game.Windows.SetWindow<StoryWindow>();
            }
            
            var editWindow = Game.Windows.GetWindow<EditKitchenWindow>();
            // Subscribed before the window is shown.
            editWindow.DoneClickEvent += OnDoneClickEvent;
            
            Game.Windows.SetWindow<EditKitchenWindow>();
            editWindow.ShowTutorialColaMove();
            
            // Only the first cola machine is used as the device to move.
            targetDevice = devices[0];
            targetDevice.DeviceCellChangedEvent += OnDeviceCellChanged;
            Game.Metagame.Restaurant.RestaurantView.OnReloaded += OnRestaurantViewReloaded;

            var cell = Game.Metagame.Restaurant.RestaurantView.GetCell(FakeDeviceGridPosition);
            // The fake copy is placed on the real machine's own cell; the cell from
            // FakeDeviceGridPosition is used only for the raycast and the hand position.
            fakeDevice = restaurantView.CreateFakeDevicePreview(BelvaTro.DeviceTypeID.ColaMachine, 
                                                                targetDevice.Cell.coord, 0, 0, null);

            var fakeMaterial = CreateFakeDeviceMaterial(fakeDevice);
            SetDeviceAlphaAndMaterial(FakeDeviceAlpha, fakeMaterial, fakeDevice);
            
            var gridLayer = LayerMask.NameToLayer(gridLayerName);
            // Converts the layer index into a one-bit mask; for example, layer 8 gives 1 << 8 =
            // 256.
            var layerMask = 1 << gridLayer;
            var direction = cell.transform.TransformDirection(Vector3.up);
            // Casts from 3 units above the cell down along the cell's up axis, and the hit point
            // becomes where the fake copy slides to.
            if (!Physics.Raycast(cell.transform.position + Vector3.up * 3, -direction, out var hit, 
                                Mathf.Infinity, layerMask))
            {
                Debug.LogErrorFormat("Don't find layer! Name: {0}", gridLayerName);
                return false;
            }
            
            // Local completion is recorded only after the raycast has found the cell.
            Game.Profile.Tutorial.AddLocalStepToCompleted(TutorialStepType.MoveDeviceStep);

            devicePosition = targetDevice.transform.position;
            fakeDevicePosition = hit.point;

            effect = Game.UIPool.GetElement<DragAndDropHandEffect>("DragAndDropHandTap", 
                Game.Windows.ScreenEffectContainer, false, true);
            
            // anchoredPosition is set twice only to read back world positions of the two screen
            // points; the effect gets the device point as end and the cell point as start.
            effect.Rect.anchoredPosition = GetScreenPosition(cell.transform.position, CellIndent);
            var startPosition = effect.Rect.transform.position;
            
            effect.Rect.anchoredPosition = GetScreenPosition(targetDevice.transform.position, DeviceIndent);
            var endPosition = effect.Rect.transform.position;

            effect.Initialze(endPosition, startPosition);
            effect.Show();
            effect.OnHandTap += OnHandTap;
            effect.OnHandDownEnd += OnHandDownEnd;
            effect.OnHandMoveEnd += OnHandMoveEnd;
            effect.OnHandUpEnd += OnHandUpEnd;
            
            // Keeps other devices from being moved while the tutorial is shown.
            LockDevices(true);
            
            return true;
        }
        
        /// <summary>
        /// After a reload, if the fake is already gone because the machine was moved, only the grid
        /// is redrawn. Otherwise the new first cola machine is subscribed, and the fake is rebuilt
        /// on its cell with devices locked again.
        /// </summary>
        private void OnRestaurantViewReloaded()
        {
            var restaurantView = Game.Metagame.Restaurant.RestaurantView;
            if (fakeDevice == null)
            {
                restaurantView.CurrentKitchen.CurrentForm.GridDrawer.DrawGrid(true);
                return;
            }
            var devices = restaurantView.GetDevices(DeviceTypeID.ColaMachine);
            targetDevice = devices[0];
            targetDevice.DeviceCellChangedEvent += OnDeviceCellChanged;
            
            // The reload keeps the cells, so the old copy would stay on its cell beside the new one.
            restaurantView.DestoroyPreview(fakeDevice);
            fakeDevice = Game.Metagame.Restaurant.RestaurantView.CreateFakeDevicePreview(DeviceTypeID.ColaMachine, 
                                                                targetDevice.Cell.coord, 0, 0, null);

            var fakeMaterial = CreateFakeDeviceMaterial(fakeDevice);
            SetDeviceAlphaAndMaterial(FakeDeviceAlpha, fakeMaterial, fakeDevice);

            var editWindow = Game.Windows.GetWindow<EditKitchenWindow>();

            var gridView = Game.Metagame.Restaurant.RestaurantView;
            gridView.CurrentKitchen.CurrentForm.GridDrawer.DrawGrid(true);
            LockDevices(true);
        }

        /// <summary>
        /// Finishing edit mode restores the header, detaches both handlers, records completion and
        /// chains to the level start.
        /// </summary>
        private void OnDoneClickEvent()
        {
            Game.Windows.GetPanel<HeaderPanel>().SetButtonsVisible(true);
            
            var editWindow = Game.Windows.GetWindow<EditKitchenWindow>();
            editWindow.DoneClickEvent -= OnDoneClickEvent;
            Game.Metagame.Restaurant.RestaurantView.OnReloaded -= OnRestaurantViewReloaded;
            Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.MoveDeviceStep);
            // The level's start follows at once, as NewColaDeviceStep starts this step.
            Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.StartLevelStep);
        }

        /// <summary>
        /// The first cell change of the real machine ends the demonstration; detaching here keeps
        /// later moves from rerunning this cleanup.
        /// </summary>
        private void OnDeviceCellChanged(CellPreview obj)
        {
            targetDevice.DeviceCellChangedEvent -= OnDeviceCellChanged;

            Game.Windows.GetWindow<EditKitchenWindow>().EndTutorialColaMove();
            
            Game.Metagame.Restaurant.RestaurantView.DestoroyPreview(fakeDevice);
            fakeDevice = null;
            effect.OnHandTap -= OnHandTap;
            effect.OnHandDownEnd -= OnHandDownEnd;
            effect.OnHandMoveEnd -= OnHandMoveEnd;
            effect.OnHandUpEnd -= OnHandUpEnd;
            effect.Hide();
            // Handlers are removed before the effect goes back to the pool, so a reused element
            // does not call into this step.
            Game.UIPool.ReleaseElement(effect);

            LockDevices(false);

            OnDeviceSetted?.Invoke(this);
        }
        
        /// <summary>
        /// Builds one material from a copy of the first MeshRenderer material found under the
        /// preview, switched to the Transparent/Diffuse shader so alpha takes effect.
        /// </summary>
        private Material CreateFakeDeviceMaterial(DevicePreview devicePreview)
        {
            var material = devicePreview
                .GetComponentsInChildren<MeshRenderer>(true)
                .Select(mesh => mesh.material)
                .FirstOrDefault();
            var instMaterial = UnityEngine.Object.Instantiate(material);
            instMaterial.shader = Shader.Find("Transparent/Diffuse");

            return instMaterial;
        }
        
        /// <summary>
        /// All renderers share the same material, whose alpha is set to the given value, 0.7 for
        /// the fake.
        /// </summary>
        private void SetDeviceAlphaAndMaterial(float alpha, Material fakeMaterial, DevicePreview device)
        {
            var renders = device.GetComponentsInChildren<MeshRenderer>(true);

            foreach (var render in renders)
            {
                var color = fakeMaterial.color;
                color.a = alpha;
                fakeMaterial.color = color;
                render.material = fakeMaterial;
            }
        }
        
        /// <summary>
        /// Locks or unlocks every device returned for KitchenNone except cola machines, so the
        /// machine being taught stays movable.
        /// </summary>
        private void LockDevices(bool lockDevices)
        {
            var devices = Game.Metagame.Restaurant.RestaurantView.GetDevices(KitchenTypeID.KitchenNone);

            foreach (var device in devices)
            {
                if (device.DeviceType == DeviceTypeID.ColaMachine)
                {
                    continue;
                }

                if (lockDevices)
                {
                    device.LockDevice();
                }
                else
                {
                    device.UnlockDevice();
                }
            }
        }

        private void OnHandUpEnd()
        {
            // Snaps the fake back to the machine's position when the hand lifts, so the
            // demonstration can repeat.
            fakeDevice.transform.position = devicePosition;
        }

        private void OnHandDownEnd()
        {
            // Slides the fake from the machine to the raycast point on the target cell, using the
            // hand effect's move time and easing so both move together.
            fakeDevice.GetComponent<SmoothMover>().Move(devicePosition, fakeDevicePosition, effect.MoveTime, effect.MoveFunctionType, false);
        }

        private void OnHandMoveEnd()
        {
            fakeDevice.Fly = false;
        }

        /// <summary>
        /// The fake is lifted when the hand taps, and OnHandMoveEnd sets it down again.
        /// </summary>
        private void OnHandTap()
        {
            fakeDevice.Fly = true;
        }

        /// <summary>
        /// Projects a world point through the main camera to viewport space, then out through the
        /// UI camera into ScreenEffectContainer's local space. A point at the main camera's center
        /// has viewport coordinates 0.5, 0.5 and ends up at the UI camera's center, even when the
        /// two cameras differ in size.
        /// </summary>
        private Vector2 GetScreenPosition(Vector3 worldPosition, Vector3 indent)
        {
            var position = worldPosition + indent;
            var cam = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            var uiCam = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;
            var screenPoint = RectTransformUtility.WorldToScreenPoint(cam, position);
            var relativePosition = cam.ScreenToViewportPoint(screenPoint);
            var targetPos = uiCam.ViewportToScreenPoint(relativePosition);
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                Game.Windows.ScreenEffectContainer, targetPos, uiCam, out var localPlace);
            
            return localPlace;
        }
    }
}
