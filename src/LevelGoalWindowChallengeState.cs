/*
 * Fills the goal popup for a challenge level from the level config and reports the level start to
 * analytics.
 */
using Google.Protobuf.Collections;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;


public class LevelGoalWindowChallengeState : CookingFriends.UI.SpecialUiStateLogic {
    [SerializeField] private Text levelLabel;
    [SerializeField] private Text kitchenNameText;
    [SerializeField] private Text goalLabel;
    [SerializeField] private SpecialRequirements specialRequirements;


    public override void Execute(object[] args = null) {
        KitchenTypeID kitchenTypeID  = Game.Profile.Session.ArenaKitchenId;
        uint          currentLevelID = Game.Profile.Session.ArenaLevelId;
        
        int index = Game.Configs.Get<CookingFriends.LevelConfigEntity>().GetLevelIndex(kitchenTypeID, currentLevelID);
        var levelConfig = Game.Configs.Get<CookingFriends.LevelConfigEntity>().GetLevelConfig(kitchenTypeID, currentLevelID);

        uint goals = levelConfig.Goal;

        // The index is zero-based, so index 0 is shown as "LEVEL 1".
        levelLabel.text    = "LEVEL " + (index + 1);
        kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeID.ToString());
        goalLabel.text     = goals.ToString();

        // The conditions are copied into a new field, so adding entries does not change the
        // config.
        var failConditions = new RepeatedField<AdditionalDefeatCondition>();
        failConditions.AddRange(levelConfig.AdditionalDefeatConditions);

        // MissedCustomer and MissedSmile are always shown for challenges, each only once. Example:
        // a config listing BurntFood gives BurntFood, MissedCustomer, MissedSmile.
        if (!failConditions.Contains(AdditionalDefeatCondition.MissedCustomer)) {
            failConditions.Add(AdditionalDefeatCondition.MissedCustomer);
        }
        if (!failConditions.Contains(AdditionalDefeatCondition.MissedSmile)) {
            failConditions.Add(AdditionalDefeatCondition.MissedSmile);
        }

        specialRequirements.Initialize(failConditions);

        CFAnalytic.StartLevel("challenge");
    }

    /// <summary>
    /// The requirement entries are cleared after the base close, so the next Execute starts from an
    /// empty list.
    /// </summary>
    public override void OnClose() {
        base.OnClose();
        specialRequirements.Clear();
    }
}
