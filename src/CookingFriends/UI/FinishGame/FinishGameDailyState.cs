/*
 * Decides whether a daily level was won and routes to the win or lose sub-state. The goal count
 * depends on the level's goal type. A win also requires CheckAdditionalConditions to pass for the
 * session's failed conditions against the config's conditions. The result, the reason and the goal
 * count go to analytics before the sub-state is prepared and executed without arguments. The
 * sub-state is shown on open and hidden on close.
 */
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.UI.FinishGame;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameDailyState : FinishGameSpecialUiStateLogic
    {
        [SerializeField] private List<DataContainer> statesObjects;
        private StateStorage<GameResultState, DataContainer> currentState;

        public override void Execute(object[] args = null)
        {
            KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
            DailyLevelConfigEntity entity = Game.Configs.Get<DailyLevelConfigEntity>();
            LevelConfig config = entity.GetLevelConfig(Game.Profile.Session.ArenaLevelId, kitchenTypeId);

            float goalCount = GetGoalCount(config.GoalTypeID);
            // An unknown goal type counts as -1, so it can only meet a negative goal.
            bool wonLevel = goalCount >= config.Goal;
            wonLevel &= CheckAdditionalConditions(Game.Profile.Session.LastArenaData.FailedConditions, config.AdditionalDefeatConditions);
            
            GameResultState result = wonLevel ? GameResultState.Win : GameResultState.Lose;
            string resultName = result.ToString().ToLower();

            // For example, 8 against a goal of 10 gives goal_failed, and 10 of 10 with a failed
            // condition gives constraint_failed.
            string failReason = !wonLevel ? goalCount < config.Goal ? "goal_failed" : "constraint_failed" : string.Empty;
            
            CFAnalytic.FinishLevel("daily", resultName, failReason, reasonDetail, (uint)goalCount);
            
            currentState = StateStorage<GameResultState, DataContainer>.PrepareWindowState(statesObjects, result, false);
            currentState.Data.SpecialStateLogic.Execute();
        }

        /// <summary>
        /// Maps the goal type to a bank counter: cheque plus tips, cool plus happy customers, or
        /// recipes sold.
        /// </summary>
        private float GetGoalCount(LevelGoalTypeID dailyGoalTypeId)
        {
            Bank room = Game.Room.Bank;
            switch (dailyGoalTypeId)
            {
                case LevelGoalTypeID.LevelGoalTypeEarnMoney:
                    return room.Cheque + room.Tips;
                case LevelGoalTypeID.LevelGoalTypeServeCustomers:
                    return room.Cool + room.Happy;
                case LevelGoalTypeID.LevelGoalTypeSellFood:
                    return room.RecipeGotten;
                default:
                    Debug.LogError("Don't find type: " + dailyGoalTypeId);
                    return -1;
            }
        }

        public override GameResultState Result
        {
            get { return currentState.State; }
        }

        public override void OnOpen()
        {
            base.OnOpen();
            currentState.Show();
        }

        public override void OnClose()
        {
            base.OnClose();
            // This guards a close that happens before Execute has prepared a state.
            if (currentState != null && currentState.Data.SpecialStateLogic != null)
            {
                currentState.Hide();
            }
        }
    }
}
