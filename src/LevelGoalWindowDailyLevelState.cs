/*
 * Fills the goal popup for a daily level: progress through the day's levels, kitchen name, goal
 * amount and goal icon, plus the level's extra defeat conditions.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;


public class LevelGoalWindowDailyLevelState : CookingFriends.UI.SpecialUiStateLogic {
    [SerializeField] private Text levelLabel;
    [SerializeField] private Text goalLabel;
    [SerializeField] private Text kitchenNameText;
    [UsedImplicitly] [SerializeField]
    private Image goalImage;
    [UsedImplicitly] [SerializeField]
    private SpecialRequirements specialRequirements;
    

    public override void Execute(object[] args = null) {
        KitchenTypeID kitchenTypeID  = Game.Profile.Session.ArenaKitchenId;
        uint          currentLevelID = Game.Profile.Session.ArenaLevelId;

        // DailyLevelConfigEntity takes the level id first and the kitchen second, the reverse of
        // LevelConfigEntity.
        LevelConfig levelConfig = Game.Configs.Get<CookingFriends.DailyLevelConfigEntity>().GetLevelConfig(currentLevelID,kitchenTypeID);
        uint goals = levelConfig.Goal;

        List<DailyLevelSlotEntity> dailyLevels = Game.Profile.DailyLevels.GetActiveDailyLevels(kitchenTypeID);
        if (dailyLevels != null) {
            int maxCount = dailyLevels.Count;
            // The count starts at 1, so the label shows the number of the level about to be
            // played. Example: 5 active levels with 2 completed gives "DAILY LEVEL 3/5".
            int gotCount = 1;
            foreach (var dailyLevelSlotEntity in dailyLevels) {
                if (dailyLevelSlotEntity.IsCompleted) {
                    gotCount++;
                }
            }

            levelLabel.text = "DAILY LEVEL " + gotCount + "/" + maxCount;
        }
        else {
            levelLabel.text = "DAILY LEVEL";
        }
        
        kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeID.ToString());
        goalLabel.text     = goals.ToString();
        
        var dailyLevelConfigEntity = Game.Configs.Get<CookingFriends.DailyLevelConfigEntity>();
        var dailyLevelConfig       = dailyLevelConfigEntity.GetLevelConfig(currentLevelID, kitchenTypeID);
        // The icon is chosen by goal type, and SetNativeSize resizes the Image to the sprite's own
        // pixel size.
        goalImage.sprite = Game.Configs.LevelConfigDB.GetDailyLevelGoalSprite(dailyLevelConfig.GoalTypeID);
        goalImage.SetNativeSize();
        goalLabel.text = dailyLevelConfig.Goal.ToString();
        
        specialRequirements.Initialize(dailyLevelConfig.AdditionalDefeatConditions);

        CFAnalytic.StartLevel("daily");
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
