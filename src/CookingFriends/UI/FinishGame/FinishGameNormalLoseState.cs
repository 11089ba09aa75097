/*
 * Fills the normal-level defeat screen: level number, smile counts, money against the goal, the
 * lose hint from FinishGameLoseRecommended, and the state of each extra defeat condition. It also
 * logs the coins earned and, in Master mode, a spent life. OnClose clears the requirement entries
 * that Execute built.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameNormalLoseState : SpecialUiStateLogic
	{
		[SerializeField]
		private List<FinishGameSmile> smileList;

		[SerializeField]
		private Text levelText;

		[SerializeField]
		private Text moneyText;

		[SerializeField]
		private ScaleProgress moneyProgress;

		[SerializeField]
		[UsedImplicitly]
		private FinishGameLoseRecommended loseRecommended;

		[SerializeField]
		[UsedImplicitly]
		private SpecialRequirements specialRequirements;

		public override void Execute(object[] args = null)
		{
			Bank bank = Game.Room.Bank;
			int num = bank.Cheque + bank.Tips;
			BelvaTro.KitchenTypeID arenaKitchenId = Game.Profile.Session.ArenaKitchenId;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			ZalvoNix.LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(arenaKitchenId, arenaLevelId);
			int levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(arenaKitchenId, arenaLevelId);
			// The level index starts at 0, so index 0 is shown as "Level 1".
			levelText.text = "Level " + (levelIndex + 1);
			int num2 = bank.CustomersCount - bank.Happy - bank.Cool;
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
					smile.Init(num2);
					break;
				}
			}
			moneyText.text = num + " / " + levelConfig.Goal;
			// Fraction of the goal reached, e.g. 150 of 300 gives 0.5.
			moneyProgress.Value = (float)num / levelConfig.Goal;
			loseRecommended.TryShow();
			// Builds one entry for each extra condition of the level; each entry is then marked
			// failed if the session's failed list contains it.
			specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);
			Google.Protobuf.Collections.RepeatedField<BelvaTro.AdditionalDefeatCondition> failedConditions = Game.Profile.Session.LastArenaData.FailedConditions;
			if (failedConditions != null)
			{
				foreach (BelvaTro.AdditionalDefeatCondition additionalDefeatCondition in levelConfig.AdditionalDefeatConditions)
				{
					specialRequirements.Get(additionalDefeatCondition).SetFailed(failedConditions.Contains(additionalDefeatCondition));
				}
			}
			uint value = (uint)num;
			uint value2 = Game.Profile.Gold.Value + value;
			List<object> list = new List<object>();
			list.Add(arenaLevelId);
			list.Add((uint)arenaKitchenId);
			CFAnalytic.EarnVirtualCurrency("coins", "simple_level_reward", value, value2, list);
			if (Game.Mode == GameMode.Master)
			{
				// In Master mode the balance reported for the lost life is the current energy
				// count.
				value2 = (uint)Game.Profile.Energy.Count;
				CFAnalytic.SpendVirtualCurrency("lives", "simple_level_lose", 1u, value2, list);
			}
		}

		public override void OnClose()
		{
			base.OnClose();
			specialRequirements.Clear();
		}
	}
}
