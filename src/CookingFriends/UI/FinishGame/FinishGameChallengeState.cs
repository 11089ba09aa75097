/*
 * Decides whether a challenge level was won and routes to the matching win or lose sub-state. A
 * win needs money at or above the goal, and CheckAdditionalConditions must also pass for the
 * failed conditions against the level's conditions. MissedCustomer and MissedSmile are always
 * added as level conditions. They are marked failed when any angry or cool customer is counted.
 * The result and the reason are reported to analytics. The sub-state is then prepared and executed
 * with the failed and level lists, shown on open and hidden on close.
 */
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.UI.FinishGame;
using Google.Protobuf.Collections;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameChallengeState : FinishGameSpecialUiStateLogic
    {
        [SerializeField] private List<DataContainer> statesObjects;
        private StateStorage<GameResultState, DataContainer> currentState;

        /// <summary>
        /// This is only valid after Execute has set currentState.
        /// </summary>
        public override GameResultState Result
        {
            get { return currentState.State; }
        }

        public override void Execute(object[] args = null)
        {
            Bank room = Game.Room.Bank;
            int earnMoney = room.Cheque + room.Tips;
            KitchenTypeID kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
            uint levelId = Game.Profile.Session.ArenaLevelId;
            int angryCustomers = room.CustomersCount - room.Happy - room.Cool -
                                 Game.Room.Level.CustomerController.CustomersCount;
            int coolCustomers = room.Cool;
            LevelConfig config = Game.Configs.Get<LevelConfigEntity>().GetLevelConfig(kitchenTypeId, levelId);

            bool wonMoney = earnMoney >= config.Goal;

            // The config's list is changed in place, so the Contains checks stop the two
            // conditions from being added again on each run.
            RepeatedField<AdditionalDefeatCondition> additionalConditions = config.AdditionalDefeatConditions;

            if (!additionalConditions.Contains(AdditionalDefeatCondition.MissedCustomer))
            {
                additionalConditions.Add(AdditionalDefeatCondition.MissedCustomer);
            }

            if (!additionalConditions.Contains(AdditionalDefeatCondition.MissedSmile))
            {
                additionalConditions.Add(AdditionalDefeatCondition.MissedSmile);
            }

            // Failures are added to the session's own list, so the same list that reaches the lose
            // state includes them.
            RepeatedField<AdditionalDefeatCondition> failedConditions = Game.Profile.Session.LastArenaData.FailedConditions;
            // For example, 10 customers with 6 happy, 2 cool and 1 still present gives 1 angry and
            // marks MissedCustomer; any cool customer marks MissedSmile.
            if (angryCustomers > 0 && !failedConditions.Contains(AdditionalDefeatCondition.MissedCustomer))
            {
                failedConditions.Add(AdditionalDefeatCondition.MissedCustomer);
            }

            if (coolCustomers > 0 && !failedConditions.Contains(AdditionalDefeatCondition.MissedSmile))
            {
                failedConditions.Add(AdditionalDefeatCondition.MissedSmile);
            }

            wonMoney &= CheckAdditionalConditions(failedConditions, additionalConditions);
            
            GameResultState result = wonMoney ? GameResultState.Win : GameResultState.Lose;
            string resultName = result.ToString().ToLower();
            
            // On a loss the reason is goal_failed when money is below the goal, otherwise
            // constraint_failed; on a win it is empty.
            string failReason = !wonMoney ? earnMoney < config.Goal ? "goal_failed" : "constraint_failed" : string.Empty;

            CFAnalytic.FinishLevel("challenge", resultName, failReason, reasonDetail, (uint)earnMoney);
            currentState = StateStorage<GameResultState, DataContainer>.PrepareWindowState(statesObjects, result, false);
            // The argument order, failed conditions first, is what FinishGameChallengeLoseState
            // reads from args[0] and args[1].
            currentState.Data.SpecialStateLogic.Execute(failedConditions, additionalConditions);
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
