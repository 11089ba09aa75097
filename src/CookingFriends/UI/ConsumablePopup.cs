/*
 * Runs the timed offer to buy a consumable in the middle of a level. Initialize picks the defeat
 * condition and the gem price. OnOpen starts a countdown that is measured in real elapsed time.
 * OnApplicationPause takes away the time spent in the background and closes the popups when the
 * offer has run out. BuyConsumable charges by sending server game messages and logging analytics,
 * and Exit sends a rejection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CookingFriends.UI.Core;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class ConsumablePopup : BaseWindow
	{
		/// <summary>
		/// -1 means no countdown is running. Any positive value is the number of seconds left.
		/// </summary>
		private float timer = -1;

		[SerializeField] private Text gemsCountText;
		
		[SerializeField] private Text timerText;

		/// <summary>
		/// If no config entry matches the consumable, this keeps its earlier value.
		/// </summary>
		private uint gemsPrice;
		[SerializeField] private ConsumableItem consumableItem;

		private DateTime unfocusedTime;
		private BelvaTro.ConsumableType currentConsumable;
		private int leavingCustomerId;
		private DateTime prevUpdateTime;
		private BelvaTro.AdditionalDefeatCondition condition;
		private bool isPaused;

		public void Initialize(BelvaTro.ConsumableType consumableType,
			RepeatedField<BelvaTro.AdditionalDefeatCondition> defeatConditions, int leavingCustomerId)
		{
			this.leavingCustomerId = leavingCustomerId;
			// Only the first defeat condition is used; a null or empty list becomes Empty.
			condition = (defeatConditions == null || defeatConditions.Count == 0)
				? BelvaTro.AdditionalDefeatCondition.Empty
				: defeatConditions.First();

			currentConsumable = consumableType;

			consumableItem.Initialize(consumableType, condition);

			var consumableConfigs = Game.Configs.Get<ConsumableTypeConfigEntity>().Config.ConsumableData;

			foreach (var consumableConfig in consumableConfigs)
			{
				if (consumableType != consumableConfig.ConsumableTypeID)
				{
					continue;
				}

				gemsPrice = consumableConfig.Price.Gems();
				break;
			}

			gemsCountText.text = gemsPrice.ToString();
		}

		public override void OnOpen()
		{
			base.OnOpen();
			timer = -1;
			var gameSettings = Game.Configs.Get<GameSettingConfigEntity>().Config;
			timerText.text = gameSettings.MaxConsumableOfferSeconds.ToString();
			
			var timerController = Game.Room.Level.TimerController;

			// The countdown starts at the smaller of the level timer's LastPauseTime and the
			// configured maximum offer length.
			var setTimer = timerController.LastPauseTime > gameSettings.MaxConsumableOfferSeconds
				? gameSettings.MaxConsumableOfferSeconds
				: timerController.LastPauseTime;
			StartCoroutine(TickTimer(setTimer));
		}

		/// <summary>
		/// Records when the app went to the background. On return it takes that time off the
		/// remaining offer time. For example, 8 s left and 5 s away leaves 3 s, while 8 s left and
		/// 10 s away closes all popups.
		/// </summary>
		private void OnApplicationPause(bool isPaused)
		{
			this.isPaused = isPaused;

			if (isPaused)
			{
				unfocusedTime = DateTime.Now;

				return;
			}

			// Skips a resume that comes without an earlier pause.
			if (unfocusedTime == default(DateTime))
			{
				return;
			}

			// Resetting this makes the next TickTimer step count only from the resume, so the
			// background time isn't taken off twice.
			prevUpdateTime = DateTime.Now;

			var timeSpan = DateTime.Now - unfocusedTime;

			if (timer > timeSpan.TotalSeconds)
			{
				timer -= (float) timeSpan.TotalSeconds;
			}
			else
			{
				Game.Windows.CloseAllPopUps();

				timer = -1;
				StopAllCoroutines();
			}
		}

		public override void OnClose()
		{
			consumableItem.OnClose();
			StopAllCoroutines();
		}

		public override void UpdateWindow()
		{
		}

		/// <summary>
		/// Every half second of real time, it takes off the time that actually passed according to
		/// the wall clock and shows the whole seconds left. It waits frame by frame while the app
		/// is paused.
		/// </summary>
		private IEnumerator TickTimer(float startTime)
		{
			if (startTime < 0)
			{
				Debug.LogError("Timer is -1!!");
			}

			timer = startTime;

			while (timer > 0)
			{
				if (isPaused)
				{
					yield return null;
					continue;
				}

				prevUpdateTime = DateTime.Now;

				yield return new WaitForSecondsRealtime(0.5f);

				var realDt = (float) (DateTime.Now - prevUpdateTime).TotalSeconds;

				timer -= realDt;

				timerText.text = ((uint) timer).ToString(CultureInfo.InvariantCulture);
			}

			timer = -1;
			
			// The timer has just been set to -1, so this always shows 0.
			timerText.text = ((uint) Mathf.Max(timer, 0f)).ToString(CultureInfo.InvariantCulture);
		}

		[UsedImplicitly]
		public void BuyConsumable()
		{
			var consumableEvent = new AlleZo.GameMessage
			{
				Type = ZalvoNix.GameMessageType.ApplyConsumable,
				ApplyConsumableType = currentConsumable
			};

			var setPause = new AlleZo.GameMessage
			{
				Type = ZalvoNix.GameMessageType.GamePause,
				SetPause = false
			};

			var levelId = Game.Profile.Session.ArenaLevelId;
			var kitchenId = Game.Profile.Session.ArenaKitchenId;

			// Stays "end_customers" for MoreCustomers and for any condition that isn't listed
			// below. The key is used only in the analytics parameters.
			var conditionKey = "end_customers";

			if (currentConsumable != BelvaTro.ConsumableType.MoreCustomers)
			{
				switch (condition)
				{
					case BelvaTro.AdditionalDefeatCondition.MissedSmile:
						conditionKey = "restriction_unhappy";

						// Runs before the gem check below, so it happens even if the purchase is
						// then refused.
						Game.Room.Level.CustomerController.SetLastQuitCustomerHappy();
						break;
					case BelvaTro.AdditionalDefeatCondition.MissedCustomer:
						conditionKey = "restriction_gone";
						break;
					case BelvaTro.AdditionalDefeatCondition.BurntFood:
						conditionKey = "restriction_burn";
						break;
					case BelvaTro.AdditionalDefeatCondition.ThrownFood:
						conditionKey = "restriction_throw";
						break;
				}
			}

			var levelType = "simple";

			// Any other level type is reported as "simple".
			switch (Game.Profile.Session.LastArenaData.LevelType)
			{
				case BelvaTro.ArenaLevelType.Challenge:
					levelType = "challenge";
					break;
				case BelvaTro.ArenaLevelType.DailyLevel:
					levelType = "daily";
					break;
				case BelvaTro.ArenaLevelType.Special:
					levelType = "event";
					break;
			}

			var parametersJson = new List<object>
			{
				(uint) currentConsumable,
				conditionKey,
				levelId,
				(uint) kitchenId,
				levelType
			};

			var vcAfter = Game.Profile.Gems.Value - gemsPrice;

			if (Game.Profile.Gems.Value < gemsPrice)
			{
				MessageManager.Instance.ShowMessage("Not enough gems", "FlyingTextShop");

				// Logs the failed attempt with result 0; the success call passes 1.
				CFAnalytic.UseConsumable(levelType, currentConsumable.ToString(), conditionKey, 0);
				return;
			}

			// SecondChance adds the configured extra time to every customer who still has time
			// left on the napkin or in the queue.
			if (currentConsumable == BelvaTro.ConsumableType.SecondChance)
			{
				var gameSettingsConfig = Game.Configs.Get<GameSettingConfigEntity>();
				foreach (var customer in Game.Room.Level.CustomerController.AllCustomers)
				{
					if (customer.WaitTime > 0)
						customer.AddWaitTime(gameSettingsConfig.Config.ConsumableNapkinTimeIncrease);

					if (customer.CurrWaitTime > 0)
						customer.AddQueueWaitTime(gameSettingsConfig.Config.ConsumableQueueTimeIncrease);
				}

				// The customer whose leaving caused the defeat has its queue or seat wait cleared.
				// Which one is cleared depends on where the customer was walking.
				if (condition == BelvaTro.AdditionalDefeatCondition.MissedCustomer)
				{
					foreach (var customer in Game.Room.Level.CustomerController.AllCustomers)
					{
						if (customer.Uid != leavingCustomerId)
						{
							continue;
						}

						if (customer.Behaviour == CustomerBehaviour.FromEnteranceToQueue)
						{
							customer.ClearQueueWaitTime();
						}
						else if (customer.Behaviour == CustomerBehaviour.FromEnteranceToSeat ||
							customer.Behaviour == CustomerBehaviour.FromQueueToSeat)
						{
							customer.ClearWaitTime();
						}
					}
				}

				Game.Room.Level.GameInput.ClearPlayerInput();
			}

			// The consumable is applied before the game is unpaused, in this order.
			Game.Net.SendGameEvent(consumableEvent);
			Game.Net.SendGameEvent(setPause);

			CFAnalytic.SpendVirtualCurrency("crystals", "buy_consumable_in_level", gemsPrice, vcAfter, parametersJson);
			CFAnalytic.UseConsumable(levelType, currentConsumable.ToString(), conditionKey, 1);
		}

		[UsedImplicitly]
		public void Exit()
		{
			var rejectEvent = new AlleZo.GameMessage
			{
				Type = ZalvoNix.GameMessageType.RejectConsumable,
				SetPause = false,
				RejectConsumableType = currentConsumable
			};

			Game.Net.SendGameEvent(rejectEvent);

			Game.Windows.CloseTopPop();

			// The local level timer is unpaused as well as the server one.
			Game.Room.Level.TimerController.SetPause(false);
		}
	}
}
