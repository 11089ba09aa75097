/*
 * Fills the goal popup for a normal level with its number, kitchen name, goal and extra defeat
 * conditions.
 */
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;


public class LevelGoalWindowNormalState : CookingFriends.UI.SpecialUiStateLogic {
    [SerializeField] private Text levelLabel;
    [SerializeField] private Text goalLabel;
    [SerializeField] private Text kitchenNameText;
    [SerializeField] private SpecialRequirements specialRequirements;


    /// <summary>
    /// Both the config and the position of the level within its kitchen come from the session's
    /// kitchen and level ids. The zero-based index is shown plus one.
    /// </summary>
    public override void Execute(object[] args = null) {
        KitchenTypeID kitchenTypeID = Game.Profile.Session.ArenaKitchenId;
        uint          currentLevelID = Game.Profile.Session.ArenaLevelId;

        var levelConfig = Game.Configs.Get<CookingFriends.LevelConfigEntity>().GetLevelConfig(kitchenTypeID, currentLevelID);
        var index       = Game.Configs.Get<CookingFriends.LevelConfigEntity>().GetLevelIndex(kitchenTypeID, currentLevelID);
        uint             goals           = levelConfig.Goal;

        levelLabel.text    = "LEVEL " + (index + 1);
        kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeID.ToString());
        goalLabel.text     = goals.ToString();
        
        specialRequirements.Initialize(levelConfig.AdditionalDefeatConditions);

        // The analytics start is sent each time the state executes.
        CFAnalytic.StartLevel("simple");
    }

    public override void OnClose() {
        base.OnClose();
        specialRequirements.Clear();
    }
}
