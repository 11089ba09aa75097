/*
 * Fills the goal popup for a co-op event level and records the level start, including one life
 * spent in Master mode.
 */
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;


public class LevelGoalWindowSpecialCoopState : CookingFriends.UI.SpecialUiStateLogic {
    [SerializeField] private Text levelLabel;
    [SerializeField] private Text goalLabel;
    [SerializeField] private SpecialRequirements specialRequirements;


    public override void Execute(object[] args = null) {
        KitchenTypeID kitchenTypeID  = Game.Profile.Session.ArenaKitchenId;
        uint          currentLevelID = Game.Profile.Session.ArenaLevelId;

        var levelConfig = Game.Configs.Get<CookingFriends.SpecialCoopLevelConfigEntity>().GetLevelConfig(currentLevelID);

        // The goal shown is the last star threshold, so StarGoals must have at least one entry or
        // the index is -1.
        uint lastStarGoal = levelConfig.StarGoals[levelConfig.StarGoals.Count - 1];

        levelLabel.text    = Game.Profile.Session.EventData.EventConfig.Title;
        goalLabel.text     = lastStarGoal.ToString();

        // The requirements come from the session's event level config, not from the levelConfig
        // loaded above.
        specialRequirements.Initialize(Game.Profile.Session.EventData.LevelConfig.AdditionalDefeatConditions);
        
        CFAnalytic.StartLevel("event");

        // In Master mode, one life is reported as spent. livesBefore is the energy count read at
        // this point, and the level and kitchen ids are passed as uint parameters.
        if (Game.Mode == GameMode.Master)
        {
            uint livesBefore = (uint) Game.Profile.Energy.Count;
            var parameters   = new System.Collections.Generic.List<object>
            {
                currentLevelID, (uint) kitchenTypeID
            };

            CFAnalytic.SpendVirtualCurrency("lives", "event_level_start", 1, livesBefore, parameters);
        }
    }

    public override void OnClose() {
        base.OnClose();
        specialRequirements.Clear();
    }
}
