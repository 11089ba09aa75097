/*
 * Draws one quest slot card. It shows the slot's first active quest with its icon, name, goal,
 * reward and progress, or, when the slot is empty or its reward is claimed, a countdown until the
 * slot refreshes. PostInitialize reads the bound slot and the quest and slot configs to decide
 * which card and controls are visible. A once-per-second coroutine recomputes the countdown from
 * server time and reloads the profile when it reaches zero. Claiming a reward goes through the
 * service and reports analytics from the response.
 */
using CookingFriends;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

public class QuestItem : BaseQuestsItem<TelteVio.SlotEntity, CookingFriends.UI.UiQuestsTab>
{
    [SerializeField] private GameObject questCard;
    [SerializeField] private GameObject slotCard;

    [SerializeField] private Text name;
    [SerializeField] private Image questIcon;
    [SerializeField] private ScaleProgress progress;
    [SerializeField] private Text progressText;
    [SerializeField] private GameObject receiveButton;
    [SerializeField] private Image rewardImage;
    [SerializeField] private Text rewardCountText;
    [SerializeField] private GameObject checkDone;

    [SerializeField] private Text timeText;

    [SerializeField] private Image targetIcon;
    [SerializeField] private Text targetText;

    ZalvoNix.QuestConfig questConfig;
    ZalvoNix.SlotConfig slotConfig;
    TelteVio.QuestProgress quest;

    /// <summary>
    /// Goal templates keyed by goal type, where {0} takes the quest's threshold. Goal types missing
    /// here leave the target text untouched.
    /// </summary>
    Dictionary<QuestGoalTypeID, string> goalText =
        new Dictionary<QuestGoalTypeID, string>
        {
            { QuestGoalTypeID.QuestTypeSmiles, "Collect {0}\nsmiles" },
            { QuestGoalTypeID.QuestTypeBooks, "Read {0}\ncooking books" },
            { QuestGoalTypeID.QuestTypeHearts, "Collect {0}\nhearts" },
            { QuestGoalTypeID.QuestTypeHelp, "Play {0} games in\nhelp mode" },
            { QuestGoalTypeID.QuestTypeCoopWin, "Win {0} times in\nCo-op" },
        };

    public override void PostInitialize()
    {
        // The slot config is needed by the timer in every branch.
        slotConfig = Game.Configs.Get<QuestSlotTypeConfigEntity>().FindSlot(Data.SlotID);

        if (Data.CurrentActiveQuests.Count > 0)
        {
            quest = Data.CurrentActiveQuests[0];

            questConfig = Game.Configs.Get<QuestConfigEntity>().FindQuest(quest.QuestID);

            uint chestID = 0;
            int count = 0;

            // Counts the reward chests and keeps the ID of the last one. With no chests the ID
            // stays 0 and the count shows as x0.
            foreach (var chest in questConfig.Reward.Chests)
            {
                chestID = chest.ChestID;
                count++;
            }

            // The name and icon source depend on quest type. Kitchen and restaurant quests read
            // their sub-type as a kitchen or restaurant ID, co-op wins use a localized string, and
            // the rest use the quest type name, each split from camel case.
            if (questConfig.QuestTypeID == QuestTypeID.CollectSmilesOnTheKitchen)
            {
                questIcon.sprite =
                    Game.Configs.KitchenDB.GetSprite((KitchenTypeID)questConfig.SubTypeID);
                name.text = ProfileEx.SplitCamelCase(((KitchenTypeID)questConfig.SubTypeID).ToString());
            }
            else if (questConfig.QuestTypeID == QuestTypeID.CollectSmilesOnTheRestaurant)
            {
                questIcon.sprite =
                    Game.Configs.RestaurantDB.GetSprite((RestaurantTypeID)questConfig.SubTypeID);
                name.text = ProfileEx.SplitCamelCase(((RestaurantTypeID)questConfig.SubTypeID).ToString());
            }
            else if (questConfig.QuestTypeID == QuestTypeID.WinInCoopGame)
            {
                questIcon.sprite =
                    Game.Configs.QuestDB.GetSprite(questConfig.QuestTypeID);
                string s = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(questConfig.QuestTypeID.ToString());
                name.text = ProfileEx.SplitCamelCase(s);
            }
            else
            {
                questIcon.sprite =
                    Game.Configs.QuestDB.GetSprite(questConfig.QuestTypeID);
                name.text = ProfileEx.SplitCamelCase(questConfig.QuestTypeID.ToString());
            }
            
            if (goalText.ContainsKey(questConfig.GoalTypeID))
            {
                targetText.text = string.Format(goalText[questConfig.GoalTypeID], questConfig.Threshold);
            }
            
            targetIcon.sprite = Game.Configs.QuestGoalDB.GetSprite(questConfig.GoalTypeID);
            targetIcon.SetNativeSize();

            rewardCountText.text = "x" + count;

            questIcon.SetNativeSize();
            // Role helper quests always show the sprite for chest ID 0.
            chestID = (questConfig.QuestTypeID == QuestTypeID.WinInRoleHepler) ? 0 : chestID;
            rewardImage.sprite = Game.Configs.BookDB.GetSprite((int)chestID);

            // There are three states. A claimed reward shows the slot card with a running timer, a
            // completed quest shows the receive button and done check, and otherwise the progress
            // bar and text are shown.
            if (quest.IsRewardReceived)
            {
                questCard.SetActive(false);
                slotCard.SetActive(true);

                UpdateTimer();
                StartCoroutine(TimerCoroutine());
            }
            else if (quest.IsCompleted)
            {
                questCard.SetActive(true);
                slotCard.SetActive(false);

                progress.gameObject.SetActive(false);
                receiveButton.SetActive(true);

                checkDone.SetActive(true);
            }
            else
            {
                questCard.SetActive(true);
                slotCard.SetActive(false);

                progress.gameObject.SetActive(true);
                receiveButton.SetActive(false);

                checkDone.SetActive(false);

                // The bar takes a 0 to 1 ratio, so progress 3 against a threshold of 10 gives 0.3
                // and the text reads "3 / 10".
                progress.Value = quest.ProgressValue / (float)questConfig.Threshold;
                progressText.text = quest.ProgressValue + " / " + questConfig.Threshold;
            }
        }
        else
        {
            questConfig = null;
            quest = null;

            questCard.SetActive(false);
            slotCard.SetActive(true);

            UpdateTimer();

            // StartCoroutine needs an active object, so the timer only starts when this item is
            // active in the hierarchy.
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(TimerCoroutine());
            }
        }
    }

    /// <summary>
    /// Ticks once per second until StopAllCoroutines ends it, refreshing the countdown text each
    /// tick.
    /// </summary>
    private IEnumerator TimerCoroutine()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            UpdateTimer();
        }
    }

    private void UpdateTimer()
    {
        // A fixed duration repeats from the slot's last update, taken as Unix seconds, and elapsed
        // minutes modulo the duration give the time into the current cycle. For example, a 04:00
        // duration with 250 minutes elapsed is 10 minutes into the cycle, so 230 minutes remain
        // and the text reads 3h 50m.
        if (!string.IsNullOrEmpty(slotConfig.Tparams.DurationTime))
        {
            DateTime timerWatch = DateTime.ParseExact(slotConfig.Tparams.DurationTime,
                "HH:mm", CultureInfo.InvariantCulture);

            DateTime lastCompletedQuestTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Data.LastUpdate);

            TimeSpan questDuration = new TimeSpan(timerWatch.Hour, timerWatch.Minute, 0);
            TimeSpan elapsedFromLastQuest = TimeManager.ServerTime - lastCompletedQuestTime;

            double minuteRemains = elapsedFromLastQuest.TotalMinutes % questDuration.TotalMinutes;

            int minuteUntilTomorow = (int)(questDuration.TotalMinutes - minuteRemains);

            TimeSpan timeLeftToNextQuest = new TimeSpan(minuteUntilTomorow / 60, minuteUntilTomorow % 60, 0);

            timeText.text = string.Format("{0}h {1}m", timeLeftToNextQuest.Hours, timeLeftToNextQuest.Minutes);
            // Reaching zero reloads the profile with an empty callback and stops this item's
            // timer, so the reload is requested once.
            if (timeLeftToNextQuest.Hours == 0 && timeLeftToNextQuest.Minutes == 0)
            {
                Game.Gizmo.CfglService.ReloadProfile((i, response) => { });
                StopAllCoroutines();
            }
        }
        else if (!string.IsNullOrEmpty(slotConfig.Tparams.UpdateOn))
        {
            // Otherwise the slot refreshes daily at a clock time. Parsing a time alone gives
            // today's date at that time, and the added days move it past the server time. For
            // example, 12:00 with a server time of 15:00 gives 0 days plus one, so the target is
            // tomorrow at 12:00, 21h 0m away.
            DateTime timerWatch = DateTime.ParseExact(slotConfig.Tparams.UpdateOn,
                "HH:mm", CultureInfo.InvariantCulture);

            timerWatch = timerWatch.AddDays(
                (TimeManager.ServerTime - timerWatch).Days + 1);

            TimeSpan timeTomorow = timerWatch - TimeManager.ServerTime;

            timeText.text = string.Format("{0}h {1}m", timeTomorow.Hours, timeTomorow.Minutes);
            if (timeTomorow.Hours == 0 && timeTomorow.Minutes == 0)
            {
                Game.Gizmo.CfglService.ReloadProfile((i, response) => { });
                StopAllCoroutines();
            }
        }
    }

    [UsedImplicitly]
    public void GetReward()
    {
        // The config is captured now so the callback reports the quest that was claimed, even if
        // the field is reassigned before the response arrives.
        var localQuestConfig = questConfig;

        Game.Gizmo.CfglService.GetQuestReward(Data.SlotID, (i, response) =>
        {
            if (response != null)
            {
                // Each chest in the parsed rewards is reported with the quest ID as context, and
                // then the quest reward itself. A null response reports nothing.
                var rewardList = ZalvoNix.RewardList.Parser.ParseFrom(response.Rewards);

                var analitycObj = new List<object>()
                {
                    localQuestConfig.QuestID
                };

                foreach (var r in rewardList.Rewards)
                {
                    foreach (var c in r.Chests)
                    {
                        CFAnalytic.GetChest(c.ChestID, "quest_reward", analitycObj);
                    }
                }

                CFAnalytic.GetQuestReward(localQuestConfig.QuestID);
            }
            
        });
    }

    public override string GetTypeName()
    {
        return string.Empty;
    }

    [UsedImplicitly]
    public void ShowRewardTooltip()
    {
        // The tooltip appears only when the quest has reward chests, and it is anchored to the
        // reward image.
        if (questConfig.Reward.Chests.Count > 0)
        {
            var tooltip = SingletonMonoBehaviour<TooltipManager>.Instance.Show<ChestRewardTooltip>(rewardImage.rectTransform);
            tooltip.SetChests(questConfig.Reward.Chests);
        }
    }
}
