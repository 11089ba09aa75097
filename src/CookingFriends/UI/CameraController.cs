/*
 * Moves the main camera between anchored poses chosen by camera state, kitchen and kitchen form.
 * In the lobby it also lets the user drag the camera sideways, with inertia and elastic borders.
 * SetState starts a timed interpolation that LateUpdate advances with an easing function, calling
 * the finish callback once at the end; SetStateForce jumps there instantly. Both recompute the
 * horizontal borders and the wider drag limits. Pointer handlers start and end a drag: Update
 * moves the camera with the pointer, and LateUpdate applies the decaying glide and the pull back
 * inside the borders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    public class CameraController : MonoBehaviour
    {
        [SerializeField, UsedImplicitly]
        private FunctionType functionType = default;

        [SerializeField, UsedImplicitly]
        private List<TransitSettings> transits;

        [SerializeField, UsedImplicitly]
        private Camera mainUiCamera;
        
        [SerializeField, UsedImplicitly]
        private CameraRestaurantAnchors cameraRestaurantAnchors;
        
        [SerializeField]
        private float defaultLerpTime = 1f;

        [SerializeField, UsedImplicitly]
        private float maxCameraBordersOffset = 2f;

        [SerializeField, UsedImplicitly]
        private float decreaseMoveCameraSpeedCoefficient = 0.5f;

        [SerializeField, UsedImplicitly]
        private float smoochCameraReturnToBorderSpeed = 6f;

        [SerializeField, UsedImplicitly]
        private float smoochCameraDecelerationSpeed = 20f;

        /// <summary>
        /// Not serialized, so the release speed cap is always 10.
        /// </summary>
        private float maxCameraMoveSpeed = 10f;
        
        private float lerpTime;
        private Vector3 startPos = Vector3.zero;
        private Vector3 endPos = Vector3.zero;
        private Quaternion startRot = Quaternion.identity;
        private Quaternion endRot = Quaternion.identity;
        private float startFOV = 40f;
        private float endFOV = 40f;
        /// <summary>
        /// timer starts at 1 and lerpTime at 0, so IsLerping stays false until SetState resets the
        /// timer.
        /// </summary>
        private float timer = 1f;

        private CameraState currentState;
        private Action lerpFinishAction;
        
        private bool initialized;
        
        private Camera camera;
        
        private bool userMoveStarted;
        private bool cameraUserMoveIsStopped;
        private bool isSmoothCameraMoving;
        private bool isCameraReturnToBorder;
        private Vector3 deltaMoveUserPosition;
        
        private float moveUserDelta;
        private float smoochCameraMovingSpeed;
        private float smoochCameraDirectional;
        private float leftBorder;
        private float rightBorder;
        private float maxLeftBorder;
        private float maxRightBorder;

        private KitchenSwitcher kitchenSwitcher;
        
        public CameraState CurrentState => currentState;
        public bool IsMoving => IsLerping || isSmoothCameraMoving || isCameraReturnToBorder;
        public bool IsLerping => timer < lerpTime;
        
        private void Awake() => camera = GetComponent<Camera>();

        public void Init()
        {
            enabled = true;
            // Marks no interpolation as pending, then jumps straight to the Common pose. Update
            // reads kitchenSwitcher, which is assigned only here.
            timer = lerpTime;
            initialized = true;
            
            SetStateForce(CameraState.Common, Game.Profile.KitchenSpace.ActiveKitchenId, Game.Profile.KitchenSpace.ActiveKitchenFormId);
            kitchenSwitcher = Game.Windows.GetPanel<KitchenSwitcher>();
            kitchenSwitcher.UpdatePositions();
            Game.Profile.KitchenSpace.ValueChangedEvent += OnKitchenSpaceChangedEvent;
        }

        private void OnKitchenSpaceChangedEvent(TelteVio.KitchenSpace kitchenSpace)
        {       
            // Re-aims at the newly active kitchen only while the restaurant view is active,
            // keeping the current camera state.
            if (Game.Metagame.Restaurant.RestaurantView.IsActive)
            {
                SetState(currentState, Game.Profile.KitchenSpace.ActiveKitchenId, Game.Profile.KitchenSpace.ActiveKitchenFormId);
            }
        }
        
        public void SetState(CameraState state, BelvaTro.KitchenTypeID kitchenTypeId, BelvaTro.KitchenFormID kitchenForm, Action finish = null)
        {
            var kitchenAnchor = cameraRestaurantAnchors.GetKitchenAnchors(kitchenTypeId);
            var formAnchors = kitchenAnchor.GetFormAnchor(kitchenForm);
            var anchor = formAnchors.GetStateAnchoir(state);
            
            timer = 0f;
            // The duration is looked up from the previous state to the new one, so it must happen
            // before currentState is replaced.
            lerpTime = GetTransitTime(currentState, state);

            // Starting from the actual current pose lets a SetState that interrupts a running
            // interpolation continue smoothly from wherever the camera is.
            startPos = transform.position;
            startRot = transform.rotation;
            startFOV = camera.fieldOfView;
            
            endPos = anchor.GetPosition();
            endRot = anchor.GetRotation();
            endFOV = anchor.GetFov();
            
            currentState = state;
            lerpFinishAction = finish;

            leftBorder = cameraRestaurantAnchors.GetBorder(kitchenForm, Border.Left).x;
            rightBorder = cameraRestaurantAnchors.GetBorder(kitchenForm, Border.Right).x;

            // Example: borders at -5 and 5 with an offset of 2 give drag limits of -7 and 7. Drag
            // and glide stop at ±7, and the return-to-border step then pulls the camera back
            // inside -5..5.
            maxLeftBorder = leftBorder - maxCameraBordersOffset;
            maxRightBorder = rightBorder + maxCameraBordersOffset;
        }

        public void SetStateForce(CameraState state, BelvaTro.KitchenTypeID kitchenTypeId,
            BelvaTro.KitchenFormID kitchenForm)
        {
            var kitchenAnchor = cameraRestaurantAnchors.GetKitchenAnchors(kitchenTypeId);
            var formAnchors = kitchenAnchor.GetFormAnchor(kitchenForm);
            var anchor = formAnchors.GetStateAnchoir(state);

            // Re-enables user dragging after a forced jump.
            cameraUserMoveIsStopped = false;
            
            transform.position = anchor.GetPosition();
            transform.rotation = anchor.GetRotation();
            camera.fieldOfView = anchor.GetFov();
            
            currentState = state;
            
            leftBorder = cameraRestaurantAnchors.GetBorder(kitchenForm, Border.Left).x;
            rightBorder = cameraRestaurantAnchors.GetBorder(kitchenForm, Border.Right).x;

            maxLeftBorder = leftBorder - maxCameraBordersOffset;
            maxRightBorder = rightBorder + maxCameraBordersOffset;
        }

        [UsedImplicitly]
        private void Update()
        {
            // No dragging while it is stopped or while the kitchen switcher panel is hidden.
            if (cameraUserMoveIsStopped || !kitchenSwitcher.isActiveAndEnabled)
            {
                return;
            }

            ChooseKitchens();
        }

        private void ChooseKitchens()
        {
            if (userMoveStarted)
            {
                var worldPosition = mainUiCamera.ScreenToWorldPoint(Input.mousePosition);
                // Pointer motion of 0.05 world units or less is ignored, and the reference point
                // is left unchanged, so small moves add up until they pass the threshold.
                if (Mathf.Abs(deltaMoveUserPosition.x - worldPosition.x) > 0.05f)
                {
                    // The delta is previous minus current, so dragging the pointer right moves the
                    // camera left.
                    moveUserDelta = deltaMoveUserPosition.x - worldPosition.x;                    
                    moveUserDelta = CalculateDelta(moveUserDelta, transform.position.x);
                    deltaMoveUserPosition = worldPosition;
                   
                    var newPosition = transform.position;
                    newPosition.x += moveUserDelta;
                    transform.position = newPosition;
                    
                    // Remembers the last drag direction, which the glide after release uses.
                    smoochCameraDirectional = moveUserDelta > 0f ? 1 : -1;
                } 
            }
        }

        [UsedImplicitly]
        private void LateUpdate()
        {
            if (!initialized)
            {
                return;
            }

            // These run before the interpolation check, so in the lobby they act every frame even
            // when no interpolation is pending.
            if (Game.GameStateManager.IsState(GameState.Lobby))
            {
                SmoothCameraMove(transform.position);
                SmoothCameraReturnToBorder(transform.position);
            }            
            
            if (timer >= lerpTime)
            {
                return;
            }

            timer += Time.deltaTime;

            // Example: with lerpTime 1 and timer 0.25, the raw progress is 0.25 before easing.
            var lerpValue = timer/lerpTime;

            lerpValue = LerpFunction.Get(0f, 1f, lerpValue, functionType);

            transform.position = Vector3.Lerp(startPos, endPos, lerpValue);
            transform.rotation = Quaternion.Slerp(startRot, endRot, lerpValue);
            camera.fieldOfView = Mathf.Lerp(startFOV, endFOV, lerpValue);
            
            if (timer >= lerpTime)
            {
                // Collapses start and end onto the reached pose so the finished interpolation
                // leaves no stale targets.
                startPos = endPos = transform.position;
                startRot = endRot = transform.rotation;
                startFOV = endFOV = camera.fieldOfView;
                if (lerpFinishAction != null)
                {
                    // The callback is cleared before it runs, so a SetState called from inside it
                    // can install a new callback without that callback being wiped.
                    var action = lerpFinishAction;
                    lerpFinishAction = null;
                    action();
                }
            }
        }

        public void StopUserCameraMove(bool stop)
        {
            cameraUserMoveIsStopped = stop;
            // Lifting the stop also drops any drag that was marked as started.
            if (!stop)
            {
                userMoveStarted = false;
            }
        }

        private float CalculateDelta(float currentDelta, float cameraPositionX)
        {
            // Clamps a drag step so the camera stays within the drag limits. Example: camera at 6
            // with maxRightBorder 7 and a step of 3 gives a target of 9, so the step becomes 1.
            var delta = cameraPositionX + currentDelta;
            
            if (maxLeftBorder > delta)
            {
                currentDelta = maxLeftBorder - cameraPositionX;
            }

            if (delta > maxRightBorder)
            {
                currentDelta = maxRightBorder - cameraPositionX;
            }

            return currentDelta;
        }
        
        private void SmoothCameraReturnToBorder(Vector3 cameraPosition)
        {
            // Reset every frame, so IsMoving reports true only on frames in which the camera was
            // actually pulled.
            isCameraReturnToBorder = false;
            
            // Waits until the glide, the drag and any interpolation have all finished. It then
            // moves a fixed step per frame toward the inside, which can overshoot a border by up
            // to one step.
            if (!isSmoothCameraMoving && !userMoveStarted && !IsLerping)
            {
                if (leftBorder > transform.position.x)
                {         
                    isCameraReturnToBorder = true;               
                    cameraPosition.x += smoochCameraReturnToBorderSpeed * Time.deltaTime;
                    transform.position = cameraPosition;
                }

                if (transform.position.x > rightBorder)
                {                    
                    isCameraReturnToBorder = true;       
                    cameraPosition.x -= smoochCameraReturnToBorderSpeed * Time.deltaTime;
                    transform.position = cameraPosition;
                }
            }
        }
        
        private void SmoothCameraMove(Vector3 cameraPosition)
        {
            // Outside the drag limits the glide is cancelled at once.
            if (maxLeftBorder > transform.position.x ||
                transform.position.x > maxRightBorder)
            {
                isSmoothCameraMoving = false;
            }
            if (!userMoveStarted && isSmoothCameraMoving)
            {
                // The speed decays linearly. Example: 10 units/s with a deceleration of 20 stops
                // after 0.5 s, having covered about 2.5 units.
                cameraPosition.x += smoochCameraDirectional * smoochCameraMovingSpeed * Time.deltaTime;
                smoochCameraMovingSpeed -= smoochCameraDecelerationSpeed * Time.deltaTime;
                if (smoochCameraMovingSpeed < 0)
                {
                    isSmoothCameraMoving = false;
                }
                else if (maxLeftBorder > cameraPosition.x)
                {             
                    isSmoothCameraMoving = false;
                    cameraPosition.x = maxLeftBorder;
                    transform.position = cameraPosition;
                }
                else if (cameraPosition.x > maxRightBorder)
                {                  
                    cameraPosition.x = maxRightBorder;
                    transform.position = cameraPosition;
                    isSmoothCameraMoving = false;
                }
                else
                {
                    transform.position = cameraPosition;
                }
            }
        }

        private float GetTransitTime(CameraState from, CameraState to)
        {
            // Uses the first matching from/to entry, or defaultLerpTime when none matches.
            var transit = transits.Find(i => i.from == from && i.to == to);
            if (transit != null)
            {
                return transit.lerpTime;
            }

            return defaultLerpTime;
        }

        public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventData)
        {
            // Marks a glide as armed; it takes effect only once the drag ends. moveUserDelta is
            // zeroed so that a tap without movement releases with zero speed.
            userMoveStarted = true;
            deltaMoveUserPosition = mainUiCamera.ScreenToWorldPoint(Input.mousePosition);
            isSmoothCameraMoving = true;
            moveUserDelta = 0;
        }

        public void OnPointerUp(UnityEngine.EventSystems.PointerEventData eventData)
        {
            // The release speed is the last applied drag step divided by frame time, times the
            // coefficient, capped at 10. Example: a step of 0.2 at dt 0.02 gives 10 × 0.5 = 5
            // units/s.
            smoochCameraMovingSpeed = Mathf.Abs(moveUserDelta / Time.deltaTime) * decreaseMoveCameraSpeedCoefficient;
            smoochCameraMovingSpeed = smoochCameraMovingSpeed > maxCameraMoveSpeed ? maxCameraMoveSpeed : smoochCameraMovingSpeed;
            userMoveStarted = false;
        }


    }
}
