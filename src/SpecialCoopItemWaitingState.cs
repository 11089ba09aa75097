/*
 * Fills the Waiting state with a countdown to the slot's next daily start, refreshed every second
 * until OnClose stops it. Execute expects the start as uint seconds since midnight.
 */
using System;
using System.Collections;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class SpecialCoopItemWaitingState : SpecialUiStateLogic
{
    [SerializeField] private Text timerText;

    private uint slotStartTime;
    
    public override void Execute(object[] args = null)
    {
        slotStartTime = (uint) args[0];
        UpdateTime(CalculateTime());
        
        StartCoroutine(UpdateTimeCoroutine());
    }

    private DateTime CalculateTime()
    {
        var now = (uint) TimeManager.ServerTime.TimeOfDay.TotalSeconds;
        var time = new DateTime();

        // A start already passed today counts to tomorrow: start 3600 at now 82800 gives 86400 -
        // 82800 + 3600 = 7200, shown as "2h 0m".
        if (now > slotStartTime)
        {
            var span = 86400 - now + slotStartTime;
            return time.AddSeconds(span);
        }

        return time.AddSeconds(slotStartTime - now);
    }

    private void UpdateTime(DateTime time)
    {
        if (time.TimeOfDay.Hours > 0)
        {
            timerText.text = $"{time.TimeOfDay.Hours}h {time.TimeOfDay.Minutes}m";
        }
        else
        {
            // At exactly zero the text is left as it was.
            if (time.TimeOfDay.Minutes > 0 || time.TimeOfDay.Seconds > 0)
            {
                timerText.text = $"{time.TimeOfDay.Minutes}m {time.TimeOfDay.Seconds}s";
            }
        }
    }

    private IEnumerator UpdateTimeCoroutine()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);

            var time = CalculateTime();
            UpdateTime(time);
        }
    }

    public override void OnClose()
    {
        base.OnClose();
        StopAllCoroutines();
    }
}
