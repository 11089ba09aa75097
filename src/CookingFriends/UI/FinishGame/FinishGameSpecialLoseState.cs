/*
 * Fills the defeat screen for a special coop level: star goals and money progress, half-money
 * share, smile counts, extra condition states, and a random coop hint. When any extra condition
 * failed, the stars are first shown for the money earned and then dropped to zero after
 * dropProgressDelay seconds by a coroutine. It logs half of the money, rounded up, as coins
 * earned.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI.Core;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameSpecialLoseState : SpecialUiStateLogic
	{
		/// <summary>
		/// Seconds before the stars are reset after a failed condition.
		/// </summary>
		private const float dropProgressDelay = 1f;

		[SerializeField]
		private List<FinishGameSmile> smileList;

		[SerializeField]
		private Text levelText;

		[SerializeField]
		private Text moneyText;

		[SerializeField]
		private ScaleProgress moneyProgress;

		[SerializeField]
		private SpecialRequirements specialRequirements;

		[SerializeField]
		private GameObject halfMoneyObject;

		[SerializeField]
		private Text halfMoneyValue;

		[SerializeField]
		private FinishGameLoseSpecialCoopRecommended coopRecommended;

		[SerializeField]
		private TrickyProgress trickyProgress;

		[SerializeField]
		private SpecialCoopStars goalStars;

		public override void Execute(object[] args = null)
		{
			Bank bank = Game.Room.Bank;
			int num = bank.Cheque + bank.Tips;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			ZalvoNix.SpecialCoopLevelConfig levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(arenaLevelId);
			Google.Protobuf.Collections.RepeatedField<uint> starGoals = levelConfig.StarGoals;
			halfMoneyObject.SetActive(levelConfig.ShareCollectedMoney);
			// Half the money rounded up, e.g. 7 gives 4.
			halfMoneyValue.text = Mathf.CeilToInt(num / 2f).ToString();
			levelText.text = levelConfig.TitleID;
			// Star placement is updated from the progress parts before the progress bar is
			// initialized with the star goals.
			goalStars.UpdatePalcement(trickyProgress.ProgressParts);
			trickyProgress.Init(starGoals);
			moneyText.text = num.ToString();
			// Progress is measured against the last star goal, e.g. 300 of 600 gives 0.5.
			moneyProgress.Value = (float)num / starGoals.LastOrDefault();
			Google.Protobuf.Collections.RepeatedField<BelvaTro.AdditionalDefeatCondition> additionalDefeatConditions = levelConfig.AdditionalDefeatConditions;
			// Customers still in the room are not counted as angry.
			int num2 = bank.CustomersCount - bank.Happy - bank.Cool - Game.Room.Level.CustomerController.CustomersCount;
			int cool = bank.Cool;
			if (additionalDefeatConditions.Contains(BelvaTro.AdditionalDefeatCondition.MissedCustomer))
			{
				// With the missed-customer condition the angry count shows at most 1.
				num2 = Mathf.Min(num2, 1);
			}
			if (additionalDefeatConditions.Contains(BelvaTro.AdditionalDefeatCondition.MissedSmile))
			{
				// With the missed-smile condition both cool and angry counts show at most 1.
				cool = Mathf.Min(cool, 1);
				num2 = Mathf.Min(num2, 1);
			}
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
					smile.Init(num2);
					break;
				}
			}
			specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
			Google.Protobuf.Collections.RepeatedField<BelvaTro.AdditionalDefeatCondition> failedConditions = Game.Profile.Session.LastArenaData.FailedConditions;
			bool flag = false;
			if (failedConditions != null)
			{
				foreach (BelvaTro.AdditionalDefeatCondition additionalDefeatCondition in additionalDefeatConditions)
				{
					bool flag2 = failedConditions.Contains(additionalDefeatCondition);
					specialRequirements.Get(additionalDefeatCondition).SetFailed(flag2);
					if (flag2)
					{
						flag = true;
					}
				}
			}
			// Number of star goals reached, e.g. goals 100, 200 and 300 with 250 money gives 2.
			int value = starGoals.Count((uint i) => i <= num);
			goalStars.Init(value, starGoals, false);
			if (flag)
			{
				// Run on the shared coroutine controller, so deactivating this state's object does
				// not stop it.
				CoroutinesController.Instance.StartCoroutine(DropProgressWithDelay(dropProgressDelay, starGoals));
			}
			coopRecommended.Show();
			// The coin event always reports the rounded-up half, whether or not
			// ShareCollectedMoney is set.
			uint value2 = (uint)Mathf.CeilToInt(num / 2f);
			uint value3 = Game.Profile.Gold.Value + value2;
			List<object> list = new List<object>();
			list.Add(arenaLevelId);
			CFAnalytic.EarnVirtualCurrency("coins", "event_level_reward", value2, value3, list);
		}

		public override void OnClose()
		{
			base.OnClose();
			specialRequirements.Clear();
		}

		private IEnumerator DropProgressWithDelay(float delay, Google.Protobuf.Collections.RepeatedField<uint> starGoals)
		{
			yield return new WaitForSeconds(delay);
			// Drops the stars to zero; the true flag is passed only on this delayed reset.
			goalStars.Init(0, starGoals, true);
		}
	}
}
