/*
 * Base for tutorial steps that run inside the arena level. TryExecute first checks CanExecute; if
 * no arena is running it starts the burger kitchen's current level as a tutorial arena, then sets
 * the game camera if needed and runs the step once loading finishes. Subclasses pick what the
 * arena creates through the ShowGoal, CreateCharacter, CreateCustomers and SubscribeInput flags,
 * which must be set before TryExecute. The lock helpers share the lockedElements list:
 * ShowLockImagesExcept fills it with pooled lock icons placed over devices, and the HideLockImages
 * overloads return them to the pool, either at once or after a hide animation.
 */
using BelvaTro;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CookingFriends.UI;

namespace CookingFriends.Tutorial.Steps
{
    public abstract class BaseArenaStep<TParent> : BaseTutorialStep<TParent>
         where TParent : class
    {
        protected bool ShowGoal { get; set; }
        protected bool CreateCharacter { get; set; }
        protected bool CreateCustomers { get; set; }
        protected bool SubscribeInput { get; set; }
        private List<UiLockElement> lockedElements;

        protected BaseArenaStep()
        {

        }

        /// <summary>
        /// Input subscription is switched on here while the other flags stay false, so a subclass
        /// that wants input off must clear it after calling this base method.
        /// </summary>
        public override void Initialze(TParent parent)
        {
            base.Initialze(parent);
            this.SubscribeInput = true;
        }

        public override bool TryExecute()
        {
            if (!this.CanExecute())
                return false;

            if (GameApplication.IsArenaStarted == false)
            {
                var kitchenType = BelvaTro.KitchenTypeID.BurgerKitchen;
                // The level id is the profile's burger kitchen level index mapped through the
                // level config.
                var levelIndex = Game.Profile.Stats.GetLevelIndex(kitchenType);
                var levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(kitchenType, levelIndex);

                GameApplication.RoomRunner.RunTutorialArena(levelId, showGoal: this.ShowGoal, createCustomers: this.CreateCustomers, createCharacter: this.CreateCharacter, subscribeInput: SubscribeInput, onFinishLoading: () =>
                {
                    // SetCamera runs only when the main camera is not already in the Game state.
                    if (SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.CurrentState != CookingFriends.UI.CameraState.Game)
                    {
                        this.SetCamera();
                    }


                    // The step's own result is dropped here, because TryExecute already returned
                    // true when loading began.
                    this.TryExecuteStep();
                });
                // True here means the arena load started, not that the step itself ran.
                return true;
            }
            else
            {
                return this.TryExecuteStep();
            }

        }

        /// <summary>
        /// Virtual so subclasses can choose another camera setup; the default puts the game camera
        /// on the profile's active kitchen and kitchen form.
        /// </summary>
        protected virtual void SetCamera()
        {
            var kitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
            var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
            SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CookingFriends.UI.CameraState.Game, kitchenTypeId, kitchenFormId);
        }

        /// <summary>
        /// Locks product and ware, mix and swap on every device of the current room's level;
        /// nothing in this class unlocks them.
        /// </summary>
        protected void LockAllDevices()
        {
            foreach (var device in Game.Room.Level.DeviceController.Devices)
            {
                device.LockProductAndWare();
                device.LockMix();
                device.LockSwap();
            }
        }

        /// <summary>
        /// Places a lock icon above each device whose type is not in the list; none puts one on
        /// every device. The list is reset even when there is no room, so the hide methods find an
        /// empty list, not null.
        /// </summary>
        protected void ShowLockImagesExcept(params BelvaTro.DeviceTypeID[] deviceTypeIds)
        {
            this.lockedElements = new List<UiLockElement>();
            if (Game.Room == null)
                return;
            foreach (var device in Game.Room.Level.DeviceController.Devices)
            {
                if (deviceTypeIds != null && deviceTypeIds.Contains(device.Config.DeviceTypeID))
                    continue;

                var element = Game.UIPool.GetElement<UiLockElement>("LockElement", Game.Windows.BackgroundEffectContainer);
                lockedElements.Add(element);
                element.Initialize(device.Config.DeviceTypeID);
                element.Show();
                var elementRecTransform = (RectTransform)element.transform;
                var cell = Game.Room.LevelView.GridView.GetCell(device.Cell.coord);
                Vector2 localPosition;
                // The icon is anchored 1.5 world units above the device's cell before being
                // projected into UI space.
                var offset = Vector3.up * 1.5f;
                GetUiPosition(cell.transform.position + offset, out localPosition);
                
                elementRecTransform.anchoredPosition = localPosition;
            }
        }

        /// <summary>
        /// Releases only icons whose device type appears in the given array and keeps the rest
        /// listed for a later hide; the array must not be null, since Contains is called on it.
        /// </summary>
        protected void HideLockImages(BelvaTro.DeviceTypeID[] deviceTypeIds, bool showEndAnimation)
        {
            if (this.lockedElements == null)
                return;

            for (int i = 0; i < lockedElements.Count; i++)
            {
                var element = lockedElements[i];
                if (!deviceTypeIds.Contains(element.DeviceTypeId))
                    continue;
                // Removing at i shifts the later items down, so i is stepped back to avoid
                // skipping the next icon.
                lockedElements.RemoveAt(i);
                i--;
                if (showEndAnimation == false)
                    Game.UIPool.ReleaseElement(element);
                else
                {
                    var localElement = element;
                    // With the animation, the release waits for Hide's completion callback, so the
                    // icon goes back to the pool only after it has finished hiding.
                    element.Hide(() =>
                    {
                        Game.UIPool.ReleaseElement(localElement);
                    });
                }
            }
        }

        /// <summary>
        /// Releases every listed icon, then sets the list to null, so both hide overloads return at
        /// once until icons are shown again.
        /// </summary>
        protected void HideLockImages(bool showEndAnimation)
        {
            if (this.lockedElements == null)
                return;

            foreach (var element in lockedElements)
            {
                if (showEndAnimation == false)
                    Game.UIPool.ReleaseElement(element);
                else
                {
                    var localElement = element;
                    element.Hide(() =>
                    {
                        Game.UIPool.ReleaseElement(localElement);
                    });
                }
            }
            lockedElements.Clear();
            lockedElements = null;
        }

        /// <summary>
        /// Maps a world point into the screen effect container: world to game-camera screen point,
        /// then to viewport, then to a UI-camera screen point, then into the container's local
        /// space. Returns whether that last step landed on the container's plane.
        /// </summary>
        private bool GetUiPosition(Vector3 worldPosition, out Vector2 localPoint)
        {

            Camera gameCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            Camera uiCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;
            Vector2 screenPos = RectTransformUtility.WorldToScreenPoint(gameCamera, worldPosition);
            // Passing through viewport coordinates lets the point carry across cameras whose pixel
            // sizes differ.
            Vector3 viewportPos = gameCamera.ScreenToViewportPoint(screenPos);
            Vector3 newScreenPos = uiCamera.ViewportToScreenPoint(viewportPos);

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Game.Windows.ScreenEffectContainer, newScreenPos, uiCamera, out localPoint))
            {
                return true;
            }

            return false;
        }
    }
}
