/*
 * Fills the daily-level victory screen from the room's bank totals and the session's kitchen and
 * level. It writes the daily progress label, clones the reward template for gold and, outside
 * Master mode, a life, sets the smile counters, and logs the coins earned. The clones are kept in
 * a list so that OnClose can destroy them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameDailyWinState : SpecialUiStateLogic
	{
		[SerializeField]
		private List<FinishGameSmile> smileList;

		[SerializeField]
		private Text levelText;

		[SerializeField]
		private Text receivedText;

		[SerializeField]
		private GameObject rewardObject;

		/// <summary>
		/// Reward clones made by Execute; OnClose destroys and clears them so that a later Execute
		/// does not stack new rewards on old ones.
		/// </summary>
		private List<GameObject> rewards = new List<GameObject>();

		public override void Execute(object[] args = null)
		{
			Bank bank = Game.Room.Bank;
			// Gold earned is the cheque plus the tips.
			int num = bank.Cheque + bank.Tips;
			BelvaTro.KitchenTypeID arenaKitchenId = Game.Profile.Session.ArenaKitchenId;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			DailyLevelConfigEntity dailyLevelConfigEntity = Game.Configs.Get<DailyLevelConfigEntity>();
			_ = dailyLevelConfigEntity.GetLevelConfig(Game.Profile.Session.ArenaLevelId, arenaKitchenId);
			List<TelteVio.DailyLevelSlotEntity> activeDailyLevels = Game.Profile.DailyLevels.GetActiveDailyLevels(arenaKitchenId);
			if (activeDailyLevels != null)
			{
				int count = activeDailyLevels.Count;
				// Starts at 1 and counts completed slots, so it shows the number of the level
				// being played now: with 3 active slots and 1 completed, the label reads "Daily
				// level 2/3".
				int num2 = 1;
				foreach (TelteVio.DailyLevelSlotEntity item in activeDailyLevels)
				{
					if (item.IsCompleted)
					{
						num2++;
					}
				}
				levelText.text = "Daily level " + num2 + "/" + count;
			}
			else
			{
				levelText.text = "Daily level";
			}
			// Each reward is a clone of the template, placed under the template's parent and
			// switched on.
			GameObject gameObject = Object.Instantiate(rewardObject, rewardObject.transform.parent);
			gameObject.SetActive(true);
			rewards.Add(gameObject);
			FinishGameReward component = gameObject.GetComponent<FinishGameReward>();
			component.RewardTypeId = RewardTypeId.Gold;
			component.Count = (uint)num;
			if (Game.Mode != GameMode.Master)
			{
				GameObject gameObject2 = Object.Instantiate(rewardObject, rewardObject.transform.parent);
				gameObject2.SetActive(true);
				rewards.Add(gameObject2);
				FinishGameReward component2 = gameObject2.GetComponent<FinishGameReward>();
				component2.RewardTypeId = RewardTypeId.Live;
				component2.Count = 1u;
			}
			// Angry count is every customer who was neither happy nor cool, e.g. 10 customers with
			// 6 happy and 2 cool gives 2.
			int num3 = bank.CustomersCount - bank.Happy - bank.Cool;
			int cool = bank.Cool;
			foreach (FinishGameSmile smile in smileList)
			{
				switch (smile.Smile)
				{
				case SmileType.Happy:
					smile.Init(bank.Happy);
					break;
				case SmileType.Cool:
					smile.Init(cool);
					break;
				case SmileType.Angry:
					smile.Init(num3);
					break;
				}
			}
			uint count2 = component.Count;
			// Balance reported to analytics is the current gold plus the amount earned here.
			uint value = Game.Profile.Gold.Value + count2;
			List<object> list = new List<object>();
			list.Add(arenaLevelId);
			list.Add((uint)arenaKitchenId);
			CFAnalytic.EarnVirtualCurrency("coins", "daily_level_reward", count2, value, list);
		}

		public override void OnClose()
		{
			base.OnClose();
			rewards.ForEach(Object.Destroy);
			rewards.Clear();
		}
	}
}
