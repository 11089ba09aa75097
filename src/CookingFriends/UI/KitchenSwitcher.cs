/*
 * Places a marker for each kitchen found in the restaurant view over the centre of that kitchen's
 * current form. It converts that world position through the main camera into this panel's local UI
 * space. Init builds the markers and sets their state through UpdatePanel. UpdatePositions moves
 * the markers; it runs on enable and in LateUpdate after a drag or while the camera moves. Pointer
 * down and up events are passed on to the main camera controller.
 */
namespace CookingFriends.UI
{
    using System.Collections.Generic;
    using JetBrains.Annotations;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using Object = UnityEngine.Object;

    public class KitchenSwitcher : BasePanel,
                                   IPointerUpHandler,
                                   IPointerDownHandler,
                                   IDragHandler
    {
        [SerializeField] [UsedImplicitly] private GameObject kitchenStatePrefab;

        private RectTransform rect;

        private CameraController cameraController;

        /// <summary>
        /// Filled only in Init, in kitchen id order. UpdatePanel and UpdatePositions both walk this
        /// list, so before Init they do nothing.
        /// </summary>
        private List<KitchenState> kitchenStates = new List<KitchenState>();

        /// <summary>
        /// Starts true so the first LateUpdate places the markers once even without a drag.
        /// LateUpdate clears it after each refresh.
        /// </summary>
        private bool drag = true;

        public override void Init()
        {
            base.Init();

            cameraController = SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController;

            rect = this.GetComponent<RectTransform>();

            // Walks every kitchen id up to KitchenCount. Kitchens with no view in the scene get no
            // marker.
            for (BelvaTro.KitchenTypeID kitchenTypeId = BelvaTro.KitchenTypeID.BurgerKitchen;
                kitchenTypeId < BelvaTro.KitchenTypeID.KitchenCount;
                kitchenTypeId += 1)
            {
                KitchenView kitchenView = Game.Metagame.Restaurant.RestaurantView.GetKitchenContainer(kitchenTypeId);

                if (kitchenView == null)
                {
                    continue;
                }

                // After parenting, the copy is reset to the panel origin at unit scale and named
                // after the kitchen id.
                GameObject go = Object.Instantiate(kitchenStatePrefab);
                go.transform.SetParent(this.transform);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
                go.name = kitchenView.KitchenTypeId.ToString();

                KitchenState kitchenState = go.GetComponent<KitchenState>();

                kitchenState.Init(kitchenView.KitchenTypeId);

                // If the conversion fails, the marker stays at the panel origin until a later
                // UpdatePositions succeeds.
                if (GetUIPosition(kitchenView.CurrentForm.Center, out Vector2 localPoint))
                {
                    kitchenState
                        .GetComponent<RectTransform>()
                        .anchoredPosition = localPoint;
                }

                kitchenStates.Add(kitchenState);
            }

            UpdatePanel();
        }

        /// <summary>
        /// Goes through viewport coordinates so the two cameras can differ in pixel size. A point
        /// at the centre of the main camera's screen gives viewport (0.5, 0.5) and lands at the
        /// centre of the UI camera's screen. That point is then made local to this panel's
        /// RectTransform. Returns false when this last step fails.
        /// </summary>
        public bool GetUIPosition(Vector3 worldPosition, out Vector2 localPoint)
        {
            var mainCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            var uiCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;

            Vector2 screenPosition = RectTransformUtility.WorldToScreenPoint(mainCamera, worldPosition);
            Vector3 viewportPosition = mainCamera.ScreenToViewportPoint(screenPosition);
            Vector3 uiScreenPosition = uiCamera.ViewportToScreenPoint(viewportPosition);

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(rect,
                    uiScreenPosition,
                    uiCamera,
                    out localPoint))
            {
                return true;
            }

            return false;
        }

        public void UpdatePanel()
        {
            // The checks run in priority order. The active kitchen gets None even though it is
            // unlocked, and other unlocked kitchens get Play. A locked kitchen with a full recipe
            // collection gets Unlock, and any other gets Collect.
            foreach (KitchenState kitchenState in kitchenStates)
            {
                if (kitchenState.KitchenTypeId == Game.Profile.KitchenSpace.ActiveKitchenId)
                {
                    kitchenState.SetState(KitchenState.StateType.None);
                }
                else if (Game.Profile.KitchenSpace.IsKitchenUnlocked(kitchenState.KitchenTypeId))
                {
                    kitchenState.SetState(KitchenState.StateType.Play);
                }
                else if (Game.Configs
                         .Get<CollectionRecipeConfigEntity>()
                         .IsKitchenCollectionFull(kitchenState.KitchenTypeId))
                {
                    kitchenState.SetState(KitchenState.StateType.Unlock);
                }
                else
                {
                    kitchenState.SetState(KitchenState.StateType.Collect);
                }
            }
        }

        public override bool ShowInsideWindow<T>()
        {
            var type = typeof(T);
            return ShowInsideWindow(type);
        }

        /// <summary>
        /// Only StoryWindow returns true; the generic overload passes typeof(T) here.
        /// </summary>
        public override bool ShowInsideWindow(System.Type windowType)
        {
            return windowType == typeof(StoryWindow);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            cameraController.OnPointerDown(eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            cameraController.OnPointerUp(eventData);
        }

        public void UpdatePositions()
        {
            for (var i = 0; i < kitchenStates.Count; i++)
            {
                KitchenState kitchenState = kitchenStates[i];
                KitchenView kitchenView =
                    Game.Metagame.Restaurant.RestaurantView.GetKitchenContainer(kitchenState.KitchenTypeId);

                // A kitchen whose view is no longer found keeps its marker where it was.
                if (kitchenView == null)
                {
                    continue;
                }

                if (GetUIPosition(kitchenView.CurrentForm.Center, out Vector2 localPoint))
                {
                    kitchenState.UpdatePosition(localPoint);
                }
            }
        }

        [UsedImplicitly]
        private void LateUpdate()
        {
            // Positions refresh only in a frame after a drag event or while the camera controller
            // reports that it is moving.
            if (!drag && !cameraController.IsMoving)
            {
                return;
            }

            UpdatePositions();
            drag = false;
        }

        public void OnDrag(PointerEventData eventData)
        {
            drag = true;
        }

        /// <summary>
        /// Catches up with camera moves made while the panel was disabled, because LateUpdate does
        /// not run in that time.
        /// </summary>
        private void OnEnable()
        {
            UpdatePositions();
        }
    }
}
