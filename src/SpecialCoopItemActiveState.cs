/*
 * Fills the Active state of an event row with its title, image, current task with a progress bar,
 * stars reached for the level's goals, and a countdown to the event end refreshed every second.
 * Execute expects the slot progress, event config, unix start time and level config, in that
 * order. OnClose stops the timer and any bar animation.
 */
using System;
using System.Collections;
using System.Linq;
using CookingFriends.UI;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;
using Event = ZalvoNix.Event;

public class SpecialCoopItemActiveState : SpecialUiStateLogic
{
    [SerializeField] private Image eventImage;
    [SerializeField] private Text nameText;
    [SerializeField] private Text timeText;
    [SerializeField] private SpecialCoopStars starsProgress;
    [SerializeField] private TaskProgress taskProgress;
    [SerializeField] private Image taskIconImage;

    private Event eventConfig;

    private DateTime slotStartTime;

    public float CurrentProgressValue => taskProgress.ValueNorm;
    
    public override void Execute(object[] args = null)
    {
        var entity = (EventSlotEntity) args[0];
        eventConfig = (Event) args[1];
        slotStartTime = SingletonMonoBehaviour<TimeManager>.Instance.FromUnixTime((uint) args[2]);
        var levelConfig = (SpecialCoopLevelConfig) args[3];

        nameText.text = eventConfig.Title;
        // The first unfinished task is shown, held at the last task once all are done: with 3
        // tasks and 3 completed the index is 2. With no progress entity, the index, progress and
        // stars are all 0.
        var taskProgressIndex = Mathf.Min(entity?.TasksProgress.Count(i => i.IsCompleted) ?? 0, eventConfig.Tasks.Count - 1);
        var task = eventConfig.Tasks[taskProgressIndex];
        var taskProgressData = entity?.TasksProgress[taskProgressIndex];
        var progress = taskProgressData?.ProgressValue ?? 0;
        
        eventImage.sprite = Game.Configs.EventConfigDB.GetActiveImageSprite(eventConfig.ImageName);
        TaskIcon.Set(taskIconImage, task);
        taskProgress.SetValue(progress, task.Threshold);
            
        var stars = entity?.GoalsProgress.Count(i => i.IsCompleted) ?? 0;
        starsProgress.Init(stars, levelConfig.StarGoals);

        // The text is set at once, then refreshed every second by the coroutine.
        UpdateTimer(CalculateTime());
        
        StartCoroutine(UpdateTimerCoroutine());
    }

    public void AnimateProgressbar(float from, float to, Action done)
    {
        taskProgress.Animate(from, to, done);
    }

    private IEnumerator UpdateTimerCoroutine()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);

            var time = CalculateTime();
            UpdateTimer(time);
        }
    }

    private void UpdateTimer(DateTime time)
    {
        if (time.TimeOfDay.Hours > 0)
        {
            timeText.text = $"{time.TimeOfDay.Hours}h {time.TimeOfDay.Minutes}m";
        }
        else
        {
            timeText.text = $"{time.TimeOfDay.Minutes}m {time.TimeOfDay.Seconds}s";
        }
    }

    private DateTime CalculateTime()
    {
        // Remaining seconds are the start's time of day minus the current time of day plus the
        // event duration, clamped at 0. Example: start 10:00, now 11:00 and duration 7200 give
        // 3600, shown as "1h 0m". The value sits in a DateTime from year one, so only its
        // TimeOfDay is read.
        var span = slotStartTime.TimeOfDay.TotalSeconds - TimeManager.ServerTime.TimeOfDay.TotalSeconds + eventConfig.Duration;
        var time = new DateTime();
        return time.AddSeconds(Mathf.Max(0, (int)span));
    }

    public override void OnClose()
    {
        base.OnClose();
        StopAllCoroutines();
        taskProgress.StopAnimation();
    }
}
