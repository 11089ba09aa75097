/*
 * Decides whether a normal level was won or lost, logs the result, and delegates the screen to the
 * state object configured for that result. Execute picks the DataContainer and runs its logic
 * before the window opens; OnOpen and OnClose then show and hide that same container.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI.FinishGame
{
	public class FinishGameNormalState : FinishGameSpecialUiStateLogic
	{
		[SerializeField]
		private List<DataContainer> statesObjects;

		/// <summary>
		/// Stays null until Execute runs; OnClose checks for that.
		/// </summary>
		private StateStorage<GameResultState, DataContainer> currentState;

		public override GameResultState Result => currentState.State;

		public override void Execute(object[] args = null)
		{
			Bank bank = Game.Room.Bank;
			int num = bank.Cheque + bank.Tips;
			BelvaTro.KitchenTypeID arenaKitchenId = Game.Profile.Session.ArenaKitchenId;
			uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
			ZalvoNix.LevelConfig levelConfig = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(arenaKitchenId, arenaLevelId);
			// A win needs money at or above the goal and a true result from
			// CheckAdditionalConditions for the session's failed conditions and the level's extra
			// conditions.
			bool flag = num >= levelConfig.Goal;
			flag &= CheckAdditionalConditions(Game.Profile.Session.LastArenaData.FailedConditions, levelConfig.AdditionalDefeatConditions);
			GameResultState gameResultState = ((!flag) ? GameResultState.Lose : GameResultState.Win);
			// Gives "win" or "lose" for analytics; the reason is "goal_failed" on any loss, even
			// when only a condition failed.
			string result = gameResultState.ToString().ToLower();
			string reason = (flag ? string.Empty : "goal_failed");
			CFAnalytic.FinishLevel("simple", result, reason, string.Empty, (uint)num);
			currentState = StateStorage<GameResultState, DataContainer>.PrepareWindowState(statesObjects, gameResultState, false);
			// The chosen state's logic fills its screen here, before OnOpen makes it visible.
			currentState.Data.SpecialStateLogic.Execute();
			if (currentState.State == GameResultState.Lose)
			{
				GameApplication.SurveyController.SetLevelLose(levelConfig.Id);
			}
		}

		public override void OnOpen()
		{
			base.OnOpen();
			currentState.Show();
		}

		public override void OnClose()
		{
			base.OnClose();
			if (currentState != null && currentState.Data.SpecialStateLogic != null)
			{
				currentState.Hide();
			}
		}
	}
}
