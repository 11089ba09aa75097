/*
 * Runs an arena tutorial in which the player serves a cola to the first customer, moving through
 * MakeArenaTutorialSteps as device events fire. TryExecuteStep wires input, creates characters and
 * customers, calls LockAllDevices and waits for a customer to be placed at a seat. Each later
 * handler unsubscribes itself, relocks the devices it just used, then unlocks and subscribes the
 * next ones, so the player has one action open at a time. The cola fill timer is shortened while
 * the player waits and restored once filling completes. Serving the customer unlocks all devices
 * and starts a five-second coroutine that records completion, while leaving the level first
 * cancels that coroutine and resets the state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZalvoNix;
using UnityEngine;
using BelvaTro;

namespace CookingFriends.Tutorial.Steps
{
	public class MakeColaStep : BaseArenaStep<TutorialManager>
	{
		public event Action<MakeArenaTutorialSteps> OnStateChanged;

		public MakeArenaTutorialSteps CurrentStep
		{
			get => _currentStep;
			// The event fires before the field is stored, so listeners get the new value while the
			// getter still returns the old one; analytics then gets the stored value as a uint.
			private set
			{
				OnStateChanged?.Invoke(value);
				_currentStep = value;
				CFAnalytic.FinishTutorialStep(Type.ToString(), (uint) _currentStep);
			}
		}

		private MakeArenaTutorialSteps _currentStep;
		private List<BaseDevice> _colaMachines;
		private List<BaseDevice> _customerSeats;
		private DeviceProcess _fillColaProcess;
		private uint _prevFillColaProcessTime;
		private Coroutine _delayedFinishCoroutine;
		private Customer _firstCustomer;

		public override TutorialStepType Type => TutorialStepType.MakeColaStep;

		public override void Initialze(TutorialManager parent)
		{
			// The flags are assigned after base.Initialze, so these values stand even if the base
			// initializer sets them too.
			base.Initialze(parent);
			ShowGoal = true;
			CreateCharacter = true;
			SubscribeInput = false;
		}

		protected override bool TryExecuteStep()
		{
			// Returns false without wiring anything when no room is loaded.
			if (Game.Room == null)
			{
				return false;
			}
			
			var room = Game.Room;
			// Routes input from every device view and grid cell to the level's GameInput.
			room.Level.DeviceController.DeviceViews
			    .ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
			room.LevelView.GridView.cells
			    .ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);
			room.Level.InitializeCharacters();
			
			// The customer wave comes from the player's current BurgerKitchen level index, mapped
			// to a level id through the config.
			var levelIndex = Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen);
			var levelId = Game.Configs.Get<LevelConfigEntity>().GetLevelId(KitchenTypeID.BurgerKitchen, levelIndex);
			var activeKitchen = Game.Profile.KitchenSpace.GetKitchen(Game.Profile.KitchenSpace.ActiveKitchenId);
			room.Level.InitializeCustomers(levelId, activeKitchen);

			LockAllDevices();

			// Going through the setter raises OnStateChanged and sends analytics for WaitCustomer.
			CurrentStep = MakeArenaTutorialSteps.WaitCustomer;

			// The seat list is kept so OnCustomerSetted can detach from the same seats.
			_customerSeats = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.CustomerSeat);
			foreach (var device in _customerSeats)
			{
				if (device is CustomerSeatDevice customerSeatDevice)
				{
					customerSeatDevice.OnCustomerSetted += OnCustomerSetted;
				}
				else
				{
					Debug.LogError("Device is null!");
				}
			}

			// OnExitLevel handles the player leaving before DelayedEndStep has run.
			GameApplication.RoomRunner.ExitLevelEvent += OnExitLevel;
			

			return true;
		} 
		
		protected override void SetCamera()
		{
			var formId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
			var kitchenId = Game.Profile.KitchenSpace.ActiveKitchenId;
			// OnCameraSetted runs as the camera callback, so lock images appear only after the
			// game camera state is applied.
			SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CookingFriends.UI.CameraState.Game, kitchenId, formId, OnCameraSetted);
		}

		private void OnCameraSetted()
		{
			ShowLockImagesExcept(DeviceTypeID.CustomerSeat, DeviceTypeID.Stand);
		}
		
		private void OnExitLevel()
		{
			HideLockImages(false);
			GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;
			
			if (_delayedFinishCoroutine != null)
			{
				CookingFriends.UI.Core.CoroutinesController.StopOldCoroutine(_delayedFinishCoroutine);
			}
			
			// The field is written directly, bypassing the setter, so no OnStateChanged or
			// analytics is sent for None.
			_currentStep = MakeArenaTutorialSteps.None;
			_delayedFinishCoroutine = null;
		}

		/// <summary>
		/// Only the first placed customer is tracked, because this handler detaches from every seat
		/// on its first call.
		/// </summary>
		public void OnCustomerSetted(Customer customer)
		{
			_firstCustomer = customer;
			_firstCustomer.PathFollower.ArrivedEvent += OnCustomerSeat;
			foreach (var device in _customerSeats)
			{
				if (device is CustomerSeatDevice customerSeatDevice)
				{
					customerSeatDevice.OnCustomerSetted -= OnCustomerSetted;
				}
				else
				{
					Debug.LogError("Device is null!");
				}
			}
		}

		/// <summary>
		/// Runs when the tracked customer's path follower reports arrival, which moves the tutorial
		/// to the cola machines.
		/// </summary>
		public void OnCustomerSeat(GameInput.InputData inputData)
		{
			if (_firstCustomer == null)
			{
				Debug.LogError("It's bug! Need check.");
				return;
			}
			
			_firstCustomer.PathFollower.ArrivedEvent -= OnCustomerSeat;
			
			HideLockImages(new[] { DeviceTypeID.ColaMachine }, true);
			
			CurrentStep = MakeArenaTutorialSteps.EnableCola;

			_colaMachines = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.ColaMachine);
			foreach (var colaMachine in _colaMachines)
			{
				colaMachine.SetProductEvent += OnSetColaMachineEvent;
				colaMachine.UnlockProductAndWare();
				colaMachine.UnlockMix();
				colaMachine.UnlockSwap();
			}
		}
		
		/// <summary>
		/// The first product set on any cola machine advances the step, and every machine is
		/// detached from this handler.
		/// </summary>
		private void OnSetColaMachineEvent(int arg1, int arg2)
		{
			CurrentStep = MakeArenaTutorialSteps.FillCola;
			foreach (var colaMachine in _colaMachines)
			{
				colaMachine.SetProductEvent -= OnSetColaMachineEvent;
				
				_fillColaProcess = colaMachine.GetProcess(colaMachine.Product, WareTypeID.WareNone);
				_prevFillColaProcessTime = _fillColaProcess.Timer;
				// Shortens filling to 3 while the player waits; the original value is kept in
				// _prevFillColaProcessTime and put back in OnProgressFillColaEvent.
				_fillColaProcess.Timer = 3;
				
				colaMachine.LockProductAndWare();
				colaMachine.LockMix();
				colaMachine.LockSwap();
				colaMachine.Product.ProgressEvent += OnProgressFillColaEvent;
			}
		}

		private void OnProgressFillColaEvent(ProgressType arg1, float arg2, List<StageTypeID> arg3)
		{
			// Progress below 1 means filling is not done, so only a value of 1 or more advances
			// the step.
			if (arg2 < 1)
			{
				return;
			}
			
			_fillColaProcess.Timer = _prevFillColaProcessTime;
			CurrentStep = MakeArenaTutorialSteps.PeekCola;
			foreach (var colaMachine in _colaMachines)
			{
				colaMachine.Product.ProgressEvent -= OnProgressFillColaEvent;
			}
			foreach (var colaMachine in _colaMachines)
			{
				colaMachine.UnlockProductAndWare();
				colaMachine.UnlockMix();
				colaMachine.UnlockSwap();
				// The next SetProductEvent from a cola machine is taken as the pickup and advances
				// to PutColaToCustomer.
				colaMachine.SetProductEvent += OnGetColaMachineEvent;
			}
		}

		private void OnGetColaMachineEvent(int arg1, int arg2)
		{
			CurrentStep = MakeArenaTutorialSteps.PutColaToCustomer;
			foreach (var colaMachine in _colaMachines)
			{
				colaMachine.SetProductEvent -= OnGetColaMachineEvent;
				colaMachine.LockProductAndWare();
				colaMachine.LockMix();
				colaMachine.LockSwap();
			}
			
			// Fetched again so OnSetCustomerSeatEvent detaches from the seats that were subscribed
			// here.
			_customerSeats = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.CustomerSeat);
			foreach (var customerSeat in _customerSeats)
			{
				customerSeat.UnlockProductAndWare();
				customerSeat.UnlockMix();
				customerSeat.UnlockSwap();
				customerSeat.SetWareEvent += OnSetCustomerSeatEvent;
			}
		}

		/// <summary>
		/// Setting ware on a seat ends the guided part: every device is unlocked and lock images
		/// are hidden before the finish delay starts.
		/// </summary>
		private void OnSetCustomerSeatEvent(int arg1, int arg2)
		{
			foreach (var customerSeat in _customerSeats)
			{
				customerSeat.SetWareEvent -= OnSetCustomerSeatEvent;
			}

			foreach (var device in Game.Room.Level.DeviceController.Devices)
			{
				device.UnlockProductAndWare();
				device.UnlockMix();
				device.UnlockSwap();
			}

			HideLockImages(true);
			CurrentStep = MakeArenaTutorialSteps.FinishMakeColaStep;
			// The coroutine handle is kept so OnExitLevel can stop it if the level closes during
			// the delay.
			_delayedFinishCoroutine = CookingFriends.UI.Core.CoroutinesController.StartNewCoroutine(DelayedEndStep());
		}

		/// <summary>
		/// After 5 seconds it detaches the exit handler and records the step as completed; if the
		/// level is left earlier, the coroutine is stopped and completion is not recorded here.
		/// </summary>
		private IEnumerator DelayedEndStep()
		{
			yield return new WaitForSeconds(5);
			
			_delayedFinishCoroutine = null;
			GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;
			Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.MakeColaStep);
		}
	}
}
