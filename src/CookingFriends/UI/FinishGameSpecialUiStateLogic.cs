/*
 * Checks a finished level's result against its extra defeat conditions and builds a reason string
 * for the ones that were broken.
 */
using Google.Protobuf.Collections;
using BelvaTro;


namespace CookingFriends.UI {
    public abstract class FinishGameSpecialUiStateLogic : SpecialUiStateLogic {
        protected string reasonDetail = string.Empty;

        public abstract GameResultState Result { get; }

        /// <summary>
        /// The method returns true when nothing failed (failedConditions is null). It returns false
        /// when any condition both appears in the level's list and in the failed list, and it
        /// appends one tag per such condition to reasonDetail. Example: the level has MissedSmile
        /// and BurntFood, and the failures are BurntFood and ThrownFood; the result is false with
        /// "restriction_burn;". ThrownFood is ignored because the level does not list it.
        /// </summary>
        protected bool CheckAdditionalConditions(RepeatedField<AdditionalDefeatCondition> failedConditions, RepeatedField<AdditionalDefeatCondition> levelConditions)
        {
            // The string is reset first, so a reused instance does not carry tags over from an
            // earlier check.
            this.reasonDetail = string.Empty;

            if (failedConditions == null)
            {
                return true;
            }

            bool hasCondition = true;

            if (levelConditions.Contains(AdditionalDefeatCondition.MissedCustomer) && failedConditions.Contains(AdditionalDefeatCondition.MissedCustomer))
            {
                this.reasonDetail += "restriction_gone;";
                hasCondition = false;
            }

            if (levelConditions.Contains(AdditionalDefeatCondition.MissedSmile) && failedConditions.Contains(AdditionalDefeatCondition.MissedSmile))
            {
                this.reasonDetail += "restriction_unhappy;";
                hasCondition = false;
            }

            if (levelConditions.Contains(AdditionalDefeatCondition.BurntFood) && failedConditions.Contains(AdditionalDefeatCondition.BurntFood))
            {
                this.reasonDetail += "restriction_burn;";
                hasCondition = false;
            }

            if (levelConditions.Contains(AdditionalDefeatCondition.ThrownFood) && failedConditions.Contains(AdditionalDefeatCondition.ThrownFood))
            {
                this.reasonDetail += "restriction_throw;";
                hasCondition = false;
            }

            return hasCondition;
        }
    }
}
