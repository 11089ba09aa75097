/*
 * Runs an arena tutorial that walks the player through a burger: take meat, put it on a cooker,
 * fry it, take bread, collect the burger and serve it. Each handler relocks the devices it used,
 * then unlocks and subscribes the next ones, and the PrepareMeatSteps state goes through
 * CurrentStep. While frying, the cooker process timer is cut to 3 and its over-timer to 0. The
 * over-timer comes back when the burger is collected, and both come back on level exit or game
 * finish. Serving unlocks all devices, and four seconds later the step is marked local-complete.
 * Full completion is recorded when the level raises FinishGameEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZalvoNix;
using UnityEngine;
using Object = UnityEngine.Object;
using BelvaTro;

namespace CookingFriends.Tutorial.Steps
{
	public class PreparedMeatStep : BaseArenaStep<TutorialManager>
	{
		public event Action<PrepareMeatSteps> OnStateChanged;

		public PrepareMeatSteps CurrentStep
		{
			get => _currentStep;
			private set
			{
				// The event fires before the field is stored, so listeners get the new value while
				// the getter still returns the old one.
				OnStateChanged?.Invoke(value);
				_currentStep = value;
				CFAnalytic.FinishTutorialStep(Type.ToString(), (uint) _currentStep);
			}
		}

		private PrepareMeatSteps _currentStep;
		private List<BaseDevice> _meatBoxes;
		private List<BaseDevice> _cookers;
		private List<BaseDevice> _breadBoxs;
		private List<BaseDevice> _customerSeats;
		private DeviceProcess _fryMeetProcess;
		private uint _prevFryMeatProcessTime;
		private uint _prevFryMeatOverProcessTime;
		private Coroutine _delayedFinishCoroutine;

		public override TutorialStepType Type => TutorialStepType.PreparedMeatStep;

		protected override bool TryExecuteStep()
		{
			// A character and a customer wave are created here only when CustomerServedStep is
			// completed but not locally completed.
			bool isCreatePlayer = Game.Profile.Tutorial.IsStepCompleted(TutorialStepType.CustomerServedStep) 
			                      && !Game.Profile.Tutorial.IsLocalStepCompeted(TutorialStepType.CustomerServedStep);

			if (isCreatePlayer)
			{
				var room = Game.Room;
				// The character is placed on a free grid cell; customers use level id 1.
				var character = room.Level.CharacterController.CreateCharacter(0, true, room.Level.Grid.GetFreeCell(), -1, null);
				room.Level.GameInput.AddCharacter(character);
				room.Level.DeviceController.DeviceViews
				    .ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
				room.LevelView.GridView.cells
				    .ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);
				room.Level.InitializeCharacters();
				
				var activeKitchen = Game.Profile.KitchenSpace.GetKitchen(Game.Profile.KitchenSpace.ActiveKitchenId);
				room.Level.InitializeCustomers(1, activeKitchen);
			}
			
			LockAllDevices();

			CurrentStep = PrepareMeatSteps.PeekMeat;

			_meatBoxes = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.MeatBox);
			foreach (var meatBox in _meatBoxes)
			{
				meatBox.SetProductEvent += OnSetMeatBoxEvent;
				meatBox.UnlockProductAndWare();
				meatBox.UnlockMix();
				meatBox.UnlockSwap();
			}
			
			GameApplication.RoomRunner.ExitLevelEvent += OnExitLevel;
			// OnFinishGameEvent restores the frying timers and records full completion when the
			// level finishes.
			Game.Room.Level.FinishGameEvent += OnFinishGameEvent;
			
			return true;
		}

		/// <summary>
		/// Puts back the frying timers, stops a pending finish coroutine and resets the state
		/// directly, bypassing the setter and its analytics.
		/// </summary>
		private void OnExitLevel()
		{
			GameApplication.RoomRunner.ExitLevelEvent -= OnExitLevel;

			if (_fryMeetProcess != null)
			{
				_fryMeetProcess.Timer = _prevFryMeatProcessTime;
				_fryMeetProcess.TimerOver = _prevFryMeatOverProcessTime;
				_fryMeetProcess = null;
			}
			
			if (_delayedFinishCoroutine != null)
			{
				CookingFriends.UI.Core.CoroutinesController.StopOldCoroutine(_delayedFinishCoroutine);
			}
			
			_currentStep = PrepareMeatSteps.None;
			_delayedFinishCoroutine = null;
		}

		private void OnSetMeatBoxEvent(int arg1, int arg2)
		{
			CurrentStep = PrepareMeatSteps.PutMeat;
			foreach (var meatBox in _meatBoxes)
			{
				meatBox.SetProductEvent -= OnSetMeatBoxEvent;
				meatBox.LockProductAndWare();
				meatBox.LockMix();
				meatBox.LockSwap();
			}
			
			_cookers = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.Cooker);
			foreach (var cooker in _cookers)
			{
				// Cookers report placement through their Ware, not the device itself.
				cooker.Ware.SetProductEvent += OnSetCookerEvent;
				cooker.UnlockProductAndWare();
				cooker.UnlockMix();
				cooker.UnlockSwap();
			}
		}

		private void OnSetCookerEvent(int arg1, int arg2)
		{
			CurrentStep = PrepareMeatSteps.FryMeat;
			foreach (var cooker in _cookers)
			{
				cooker.Ware.SetProductEvent -= OnSetCookerEvent;
			
				_fryMeetProcess = cooker.GetCurrentProcess();
				_prevFryMeatProcessTime = _fryMeetProcess.Timer;
				// Frying takes 3, and a zero over-timer is stored; originals are saved so
				// OnCollectBurgerEvent, OnExitLevel and OnFinishGameEvent can put them back.
				_fryMeetProcess.Timer = 3;
				_prevFryMeatOverProcessTime = _fryMeetProcess.TimerOver;
				_fryMeetProcess.TimerOver = 0;
				
				cooker.LockProductAndWare();
				cooker.LockMix();
				cooker.LockSwap();
				cooker.Ware.Product.ProgressEvent += OnProgressMeetFryEvent;
			}
		}

		private void OnProgressMeetFryEvent(ProgressType arg1, float arg2, List<StageTypeID> arg3)
		{
			// Progress below 1 means the meat is not done yet.
			if (arg2 < 1)
			{
				return;
			}
			
			CurrentStep = PrepareMeatSteps.PeekBread;
			foreach (var cooker in _cookers)
			{
				cooker.Ware.Product.ProgressEvent -= OnProgressMeetFryEvent;
			}
			
			_breadBoxs = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.BreadBox);
			foreach (var breadBox in _breadBoxs)
			{
				breadBox.UnlockProductAndWare();
				breadBox.UnlockMix();
				breadBox.UnlockSwap();
				breadBox.SetProductEvent += OnSetBreadBoxEvent;
			}
		}

		private void OnSetBreadBoxEvent(int arg1, int arg2)
		{
			CurrentStep = PrepareMeatSteps.CollectBurger;
			
			// Only mixing is reopened on the cookers; product and ware stay locked from the
			// FryMeat stage, so the bread must be combined with the meat.
			foreach (var cooker in _cookers)
			{
				cooker.UnlockMix();
			}
			
			foreach (var breadBox in _breadBoxs)
			{
				breadBox.LockProductAndWare();
				breadBox.LockMix();
				breadBox.LockSwap();
				breadBox.SetProductEvent -= OnSetBreadBoxEvent;
			}
			
			foreach (var cooker in _cookers)
			{
				cooker.Ware.SetProductEvent += OnCollectBurgerEvent;
			}
		}

		private void OnCollectBurgerEvent(int arg1, int arg2)
		{
			// Only the over-timer is restored here; Timer stays at 3 until level exit or game
			// finish.
			_fryMeetProcess.TimerOver = _prevFryMeatOverProcessTime;
			
			CurrentStep = PrepareMeatSteps.PutBurgerToCustomer;
			foreach (var cooker in _cookers)
			{
				cooker.Ware.SetProductEvent -= OnCollectBurgerEvent;
				cooker.LockProductAndWare();
				cooker.LockMix();
				cooker.LockSwap();
			}

			_customerSeats = Game.Room.Level.DeviceController.GetDevices(DeviceTypeID.CustomerSeat);
			foreach (var customerSeat in _customerSeats)
			{
				customerSeat.UnlockProductAndWare();
				customerSeat.UnlockMix();
				customerSeat.UnlockSwap();
				customerSeat.SetWareEvent += OnSetCustomerSeatEvent;
			}
		}

		private void OnSetCustomerSeatEvent(int arg1, int arg2)
		{
			CurrentStep = PrepareMeatSteps.FinishPrepareMeat;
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

			_delayedFinishCoroutine = CookingFriends.UI.Core.CoroutinesController.StartNewCoroutine(DelayedEndStep());
		}
		
		/// <summary>
		/// Fires when the level ends, whatever stage was reached, and records full completion.
		/// </summary>
		private void OnFinishGameEvent(bool obj)
		{
			if (_fryMeetProcess != null)
			{
				_fryMeetProcess.Timer = _prevFryMeatProcessTime;
				_fryMeetProcess.TimerOver = _prevFryMeatOverProcessTime;
				_fryMeetProcess = null;
			}
			
			Game.Room.Level.FinishGameEvent -= OnFinishGameEvent;
			Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.PreparedMeatStep);
		}

		/// <summary>
		/// After 4 seconds the state becomes Finish and the step is marked local-complete; leaving
		/// the level earlier stops this in OnExitLevel.
		/// </summary>
		private IEnumerator DelayedEndStep()
		{
			yield return new WaitForSeconds(4);
			
			CurrentStep = PrepareMeatSteps.Finish;
			_delayedFinishCoroutine = null;
			Game.Profile.Tutorial.AddLocalStepToCompleted(TutorialStepType.PreparedMeatStep);
		}
	}
}
