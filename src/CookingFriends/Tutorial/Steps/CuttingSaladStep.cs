/*
 * Runs an in-level tutorial that takes the player through one salad order as a chain of event
 * handlers. TryExecuteStep wires input, characters and customers, locks every device and waits for
 * a seat to get a customer. Each later handler unsubscribes itself, moves CurrentStep forward, and
 * unlocks only the devices needed next: salad box, slicing table, slicing progress, taking from
 * the slicing table, then an empty table. The last placement unlocks everything and, after five
 * seconds, marks the step completed, unless leaving the level cancels the timer first.
 */
using CookingFriends.UI.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends.Tutorial.Steps
{
    public class CuttingSaladStep : BaseArenaStep<TutorialManager>
    {
        public event Action<CuttingSaladTutorialSteps> OnStateChanged;
        /// <summary>
        /// The setter raises OnStateChanged before storing the value, so a handler that reads
        /// CurrentStep still sees the previous step; it then reports the step to analytics as its
        /// numeric value.
        /// </summary>
        public CuttingSaladTutorialSteps CurrentStep
        {
            get { return currentStep; }

            private set
            {
                if (OnStateChanged != null) OnStateChanged(value);
                currentStep = value;
                CFAnalytic.FinishTutorialStep(Type.ToString(), (uint)currentStep);
            }
        }


        /// <summary>
        /// The backing field is written directly only by OnExitLevel, which resets it to None
        /// without raising the event or sending analytics.
        /// </summary>
        private CuttingSaladTutorialSteps currentStep;

        private Customer firstCustomer;

        private List<BaseDevice> customerSeats;
        private List<BaseDevice> saladBoxes;
        private List<BaseDevice> slicingTables;
        private List<BaseDevice> emptyTables;

        private Coroutine delayedFinishCoroutine;

        public CuttingSaladStep() { }

        /// <summary>
        /// SubscribeInput is off because TryExecuteStep hooks device and cell input to
        /// GameInput.OnPlayerInput itself.
        /// </summary>
        public override void Initialze(TutorialManager parent)
        {
            base.Initialze(parent);
            ShowGoal = true;
            CreateCharacter = true;
            SubscribeInput = false;
        }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.CuttingSaladStep; } }

        protected override bool TryExecuteStep()
        {
            // With no room nothing is wired and the step reports that it could not run.
            if (Game.Room == null) { return false; }

            Room room = Game.Room;

            room.Level.DeviceController.DeviceViews.ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
            room.LevelView.GridView.cells.ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);

            room.Level.InitializeCharacters();

            // The level index and id come from the burger kitchen's stats, while the kitchen
            // passed to InitializeCustomers is whichever kitchen is active.
            int stepIndex = Game.Profile.Stats.GetLevelIndex(BelvaTro.KitchenTypeID.BurgerKitchen);
            uint levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(BelvaTro.KitchenTypeID.BurgerKitchen, stepIndex);
            TelteVio.Kitchen kitchen = Game.Profile.KitchenSpace.GetKitchen(Game.Profile.KitchenSpace.ActiveKitchenId);

            room.Level.InitializeCustomers(levelId, kitchen);

            // Everything starts locked; each later handler unlocks one device group at a time.
            LockAllDevices();

            CurrentStep = CuttingSaladTutorialSteps.WaitCustomer;
            customerSeats = Game.Room.Level.DeviceController.GetDevices(BelvaTro.DeviceTypeID.CustomerSeat);
            foreach (var device in customerSeats)
            {
                CustomerSeatDevice seat = device as CustomerSeatDevice;
                if(seat == null)
                {
                    Debug.LogError("Device is null!");
                    continue;
                }

                // Every seat is watched because any of them may receive the first customer.
                seat.OnCustomerSetted += OnCustomerSetted;
            }

            GameApplication.RoomRunner.ExitLevelEvent += OnExitLevel;
            return true;
        }


        protected override void SetCamera()
        {
            BelvaTro.KitchenFormID formId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
            BelvaTro.KitchenTypeID typeId = Game.Profile.KitchenSpace.ActiveKitchenId;
            SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CookingFriends.UI.CameraState.Game, typeId, formId, OnCameraSetted);
        }

        private void OnCameraSetted()
        {
            // Runs once the camera reaches the game state, leaving seats and stands without lock
            // images.
            ShowLockImagesExcept(BelvaTro.DeviceTypeID.CustomerSeat, BelvaTro.DeviceTypeID.Stand);
        }

        /// <summary>
        /// Leaving the level before the five-second delay ends stops the coroutine, so the step is
        /// never added to the completed list on that run.
        /// </summary>
        private void OnExitLevel()
        {
            GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;

            HideLockImages(false);

            if (delayedFinishCoroutine != null)
            {
                CookingFriends.UI.Core.CoroutinesController.StopOldCoroutine(delayedFinishCoroutine);
            }

            currentStep = CuttingSaladTutorialSteps.None;
            delayedFinishCoroutine = null;
        }

        /// <summary>
        /// Only the first customer counts: once any seat reports one, the handler is removed from
        /// all seats, so later customers do not restart the flow.
        /// </summary>
        public void OnCustomerSetted(Customer customer)
        {
            firstCustomer = customer;
            customer.PathFollower.ArrivedEvent += OnCustomerSeat;

            foreach (var device in customerSeats)
            {
                CustomerSeatDevice seat = device as CustomerSeatDevice;
                if (seat == null)
                {
                    Debug.LogError("Device is null!");
                    continue;
                }

                seat.OnCustomerSetted -= OnCustomerSetted;
            }
        }

        /// <summary>
        /// Fires when the remembered customer's path follower arrives; firstCustomer must have been
        /// set by OnCustomerSetted first.
        /// </summary>
        public void OnCustomerSeat(GameInput.InputData inputData)
        {
            if (firstCustomer == null)
            {
                Debug.LogError("It's bug! Need check.");
                return;
            }

            firstCustomer.PathFollower.ArrivedEvent -= OnCustomerSeat;

            HideLockImages(new BelvaTro.DeviceTypeID[] { BelvaTro.DeviceTypeID.EmptyTable, BelvaTro.DeviceTypeID.SlicingTable, BelvaTro.DeviceTypeID.SaladBox }, true);

            CurrentStep = CuttingSaladTutorialSteps.PeekSalad;
            // Salad boxes are unlocked for products, mixing and swapping so the player can pick up
            // salad.
            saladBoxes = Game.Room.Level.DeviceController.GetDevices(BelvaTro.DeviceTypeID.SaladBox);
            foreach (var saladBox in saladBoxes)
            {
                saladBox.SetProductEvent += OnSetSaladBoxEvent;
                saladBox.UnlockProductAndWare();
                saladBox.UnlockMix();
                saladBox.UnlockSwap();
            }
        }

        /// <summary>
        /// The first product event on any salad box moves on and locks every box again, so only one
        /// pickup is taught.
        /// </summary>
        private void OnSetSaladBoxEvent(int arg1, int arg2)
        {
            CurrentStep = CuttingSaladTutorialSteps.PutSaladToSlicingTable;
            foreach (var saladBox in saladBoxes)
            {
                saladBox.SetProductEvent -= OnSetSaladBoxEvent;
                saladBox.LockProductAndWare();
                saladBox.LockMix();
                saladBox.LockSwap();
            }

            // Slicing tables open the same way to receive the salad.
            slicingTables = Game.Room.Level.DeviceController.GetDevices(BelvaTro.DeviceTypeID.SlicingTable);
            foreach (var slicingTable in slicingTables)
            {
                slicingTable.SetProductEvent += OnSetSlicingTableEvent;
                slicingTable.UnlockProductAndWare();
                slicingTable.UnlockMix();
                slicingTable.UnlockSwap();
            }
        }

        private void OnSetSlicingTableEvent(int arg1, int arg2)
        {
            CurrentStep = CuttingSaladTutorialSteps.SliceSalad;
            foreach (var slicingTable in slicingTables)
            {
                slicingTable.SetProductEvent -= OnSetSlicingTableEvent;
                // From here the flow watches the product on each slicing table for slicing
                // progress.
                slicingTable.Product.ProgressEvent += OnProgressSliceSaladEvent;
            }
        }

        private void OnProgressSliceSaladEvent(ProgressType arg1, float arg2, List<BelvaTro.StageTypeID> arg3)
        {
            // Only full progress advances: a report of 0.5 returns here, a report of 1 moves to
            // PeekSlicedSalad.
            if (arg2 < 1)
            {
                return;
            }

            CurrentStep = CuttingSaladTutorialSteps.PeekSlicedSalad;
            foreach (var slicingTable in slicingTables)
            {
                slicingTable.Product.ProgressEvent -= OnProgressSliceSaladEvent;
                // The next product event on a slicing table is read as the player taking the
                // sliced salad.
                slicingTable.SetProductEvent += OnPeekSlicingTableEvent;
            }
        }

        private void OnPeekSlicingTableEvent(int arg1, int arg2)
        {
            CurrentStep = CuttingSaladTutorialSteps.PutSaladToEmptyTable;
            foreach (var slicingTable in slicingTables)
            {
                slicingTable.SetProductEvent -= OnPeekSlicingTableEvent;
                slicingTable.LockProductAndWare();
                slicingTable.LockMix();
                slicingTable.LockSwap();
            }

            // Empty tables open for placing the sliced salad.
            emptyTables = Game.Room.Level.DeviceController.GetDevices(BelvaTro.DeviceTypeID.EmptyTable);
            foreach (var emptyTable in emptyTables)
            {
                emptyTable.SetProductEvent += OnSetEmptyTableEvent;
                emptyTable.UnlockProductAndWare();
                emptyTable.UnlockMix();
                emptyTable.UnlockSwap();
            }
        }

        private void OnSetEmptyTableEvent(int arg1, int arg2)
        {
            foreach (var emptyTable in emptyTables)
            {
                emptyTable.SetProductEvent -= OnSetEmptyTableEvent;
            }

            // Ends the lockdown from LockAllDevices by unlocking every device in the level, not
            // only the tutorial groups.
            foreach(var device in Game.Room.Level.DeviceController.Devices)
            {
                device.UnlockProductAndWare();
                device.UnlockMix();
                device.UnlockSwap();
            }

            HideLockImages(true);

            CurrentStep = CuttingSaladTutorialSteps.FinishCuttingSaladStep;
            // The coroutine is kept so OnExitLevel can stop it.
            delayedFinishCoroutine = CoroutinesController.StartNewCoroutine(DelayedEndStep());
        }

        private IEnumerator DelayedEndStep()
        {
            // Waits five seconds before completing, giving OnExitLevel a window to cancel.
            yield return new WaitForSeconds(5f);
            delayedFinishCoroutine = null;
            // The exit handler is removed here because the step is finishing normally and there is
            // no timer left to stop.
            GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;

            Game.Profile.Tutorial.AddStepToCompleted(BelvaTro.TutorialStepType.CuttingSaladStep);
        }
    }
}
