/*
 * Runs the kitchen-editing screen. Opening it shows the done button, selects the restaurant footer
 * tab, stops user camera movement and draws the placement grid; closing it clears the selection
 * and approver and undoes the grid and camera changes. OnDoneClick either confirms the pending
 * placement through the approver or saves the layout, then notifies listeners, switches to
 * StoryWindow and resets the camera. While the approver is active, Update maps a world position
 * into this window's local space each frame so the approver follows the selected device or the
 * placement preview.
 */
using System;
using CookingFriends.UI.Arena;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    public class EditKitchenWindow : BaseWindow
    {
        [SerializeField]
        [UsedImplicitly]
        private DeviceApproover aproover;

        [SerializeField]
        public GameObject doneButtonObject;
        [SerializeField]
        private ObjectFlyAnimationModule doneButtonAnimationModule;
        [SerializeField]
        private RotationWaveAnimator doneButtonRotationWaveAnimator;

        [SerializeField]
        public Transform ChiefHeadAnchorPosition;

        public DeviceApproover Aproover
        {
            get { return aproover; }
        }

        public event Action DoneClickEvent;

        private RectTransform rectTransform;

        public override void Init()
        {
            base.Init();
            // Cached for GetUiPosition; it stays null if this object has no RectTransform.
            rectTransform = transform as RectTransform;
        }

        public override void OnOpen()
        {
            base.OnOpen();

            doneButtonRotationWaveAnimator.enabled = false;
            doneButtonObject.gameObject.SetActive(true);

            FooterPanel panel = Game.Windows.GetPanel<FooterPanel>();
            panel.FooterPanelButtonClick(FooterButtonType.Restaurant);

            CameraController cameraController = GameCameraManager.Instance.MainCameraController;
            cameraController.StopUserCameraMove(true);
            Game.Metagame.Restaurant.RestaurantView.CurrentKitchen.CurrentForm.GridDrawer.DrawGrid(true);

            // The camera state is only set when the camera is not already lerping, so an ongoing
            // move is left to finish.
            if (!cameraController.IsLerping)
            {
                cameraController.SetState(CameraState.Common, Game.Profile.KitchenSpace.ActiveKitchenId, Game.Profile.KitchenSpace.ActiveKitchenFormId);
            }
        }

        /// <summary>
        /// Pooled dialog held from ShowTutorialColaMove until EndTutorialColaMove or OnDoneClick
        /// releases it; nulling the field afterwards makes sure it is released only once.
        /// </summary>
        private ChiefHeadInfoPanel chiefHeadInfoPanel;

        public void ShowTutorialColaMove()
        {
            //hide button in tutorial
            doneButtonObject.gameObject.SetActive(false);
            //show chief dialog
            chiefHeadInfoPanel = Game.UIPool.GetElement<ChiefHeadInfoPanel>("ChiefHeadInfo", Game.Windows.ScreenEffectContainer);
            string text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(BelvaTro.TutorialStepType.MoveDeviceStep, 1);
            // Hiding first resets the pooled panel before it is shown at the anchor.
            chiefHeadInfoPanel.Hide();
            chiefHeadInfoPanel.Show(ChiefHeadAnchorPosition.position, text, 0f, null);
        }

        public void EndTutorialColaMove()
        {
            doneButtonObject.gameObject.SetActive(true);
            doneButtonAnimationModule.Initialize(doneButtonObject);
            doneButtonAnimationModule.Start();
            doneButtonRotationWaveAnimator.enabled = true;
            doneButtonRotationWaveAnimator.Run();

            if (chiefHeadInfoPanel != null)
            {
                chiefHeadInfoPanel.End();
                Game.UIPool.ReleaseElement(chiefHeadInfoPanel);
                chiefHeadInfoPanel = null;
            }
        }

        public override void OnClose()
        {
            Game.Metagame.Restaurant.RestaurantView.SelectedDevice = null;
            Game.Metagame.Restaurant.RestaurantView.ClearAproover();

            Game.Metagame.Restaurant.RestaurantView.CurrentKitchen.CurrentForm.GridDrawer.DrawGrid(false);
            GameCameraManager.Instance.MainCameraController.StopUserCameraMove(false);
        }

        public void OnDoneClick()
        {
            Game.Metagame.Restaurant.RestaurantView.SelectedDevice = null;

            // With a pending placement, the approver confirms it; otherwise the current layout is
            // saved with an empty callback.
            if (aproover.IsActive)
            {
                aproover.Yes();
            }
            else
            {
                Game.Metagame.Restaurant.RestaurantView.Save(
                    () =>
                    {
                    }
                );
            }

            if (DoneClickEvent != null)
            {
                DoneClickEvent();
            }
            // The window switch happens after DoneClickEvent, so listeners still run while this
            // window is current.
            Game.Windows.SetWindow<StoryWindow>();
            BelvaTro.KitchenTypeID kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
            BelvaTro.KitchenFormID formTypeId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
            GameCameraManager.Instance.MainCameraController.SetState(CameraState.Common, kitchenTypeId, formTypeId);
            if (chiefHeadInfoPanel != null)
            {
                chiefHeadInfoPanel.End();
                Game.UIPool.ReleaseElement(chiefHeadInfoPanel);
                chiefHeadInfoPanel = null;
            }
            
            CFAnalytic.EditKitchen((uint) kitchenTypeId);

        }

        public override void UpdateWindow()
        {
        }

        public bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint)
        {
            Camera cameraWorldPosition = GameCameraManager.Instance.mainCamera;
            Camera cameraUIPosition = GameCameraManager.Instance.uiCamera;

            // Maps world to screen through the main camera, then to viewport, then to the UI
            // camera's screen, and finally into this window's local space. Returns false when the
            // last step cannot map the point.
            Vector2 position = RectTransformUtility.WorldToScreenPoint(cameraWorldPosition, worldPosition);
            Vector3 localPosition = cameraWorldPosition.ScreenToViewportPoint(position);
            Vector3 value = cameraUIPosition.ViewportToScreenPoint(localPosition);

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, value, cameraUIPosition, out localPoint))
            {
                return true;
            }

            return false;
        }

        [UsedImplicitly]
        private void Update()
        {
            if (!aproover.IsActive)
                return;

            var view = Game.Metagame.Restaurant.RestaurantView;
            // A selected device places the approver at ApproverPosition as is; otherwise it
            // follows the preview object and is kept inside its parent rect.
            if (view.SelectedDevice != null)
            {
                if (view.ApproverDevice != null)
                {
                    var position = view.ApproverPosition;
                    Vector2 localPoint;
                    if (GetUiPosition(position, out localPoint))
                    {
                        aproover.RectTransform.anchoredPosition = localPoint;
                    }
                }
            }
            else
            {
                var previewObject = view.CurrentKitchen.GetPreview();
                if (previewObject != null)
                {
                    Vector2 localPoint;
                    if (GetUiPosition(previewObject.transform.position, out localPoint))
                    {
                        // Keeps the approver fully inside its parent so it does not leave the
                        // screen edges.
                        localPoint = GetPositionInsideOfContainer(localPoint, aproover.RectTransform.rect.size, (aproover.RectTransform.parent as RectTransform).rect.size);
                        aproover.RectTransform.anchoredPosition = localPoint;
                    }
                }
            }
        }

        /// <summary>
        /// Works in centred coordinates, shifting the point so the object's half-size stays within
        /// the container's half-size. With an 800-wide container and a 200-wide object, x=350 puts
        /// the right edge at 450, so x becomes 300. For an object wider than the container, the
        /// left and bottom checks run last and win.
        /// </summary>
        private Vector2 GetPositionInsideOfContainer(Vector2 position, Vector2 objectSize, Vector2 containerSize)
        {
            Vector2 fixedContainerSize = containerSize * 0.5f;
            Vector2 fixedObjectSize = objectSize * 0.5f;

            float right = position.x + fixedObjectSize.x;
            if (right > fixedContainerSize.x)
            {
                position.x -= right - fixedContainerSize.x;
            }

            float left = position.x - fixedObjectSize.x;
            if (left < -fixedContainerSize.x)
            {
                position.x -= left + fixedContainerSize.x;
            }

            float top = position.y + fixedObjectSize.y;
            if (top > fixedContainerSize.y)
            {
                position.y -= top - fixedContainerSize.y;
            }

            float bottom = position.y - fixedObjectSize.y;
            if (bottom < -fixedContainerSize.y)
            {
                position.y -= bottom + fixedContainerSize.y;
            }

            return position;
        }
    }
}
