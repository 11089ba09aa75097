/*
 * Measures level time from the wall clock between Update calls. Realtime and Time both add up that
 * elapsed time, and TimeLeft counts down and reports each positive remainder through
 * TimerChangedEvent. LastPauseTime is a pause budget that drains only while Unity's timeScale is
 * zero. SetPause freezes or restores timeScale only while that budget lasts.
 */
using System;
using CookingFriends.UI;
using UnityEngine;

namespace CookingFriends.UI.Core
{
    public class TimerController : ITimerController
    {
        public event Action<float> TimerChangedEvent;
        public bool IsPaused { get; private set; }
        public float LastPauseTime { get; set; }
        public float Realtime { get; private set; }
        public float Time { get; private set; }

        private DateTime prevUpdateTime;
        public float TimeLeft { get; set; }
        public float FinishTimer { get; set; }

        public TimerController(int maxPauseTimeInSeconds)
        {
            LastPauseTime = maxPauseTimeInSeconds;
            // Sets the wall-clock reference, so the first Update measures from construction.
            prevUpdateTime = DateTime.Now;
        }
        public void SetPause(bool pause)
        {
            // Reads the budget through the current room's level timer. When it is zero, a pause
            // request becomes an unpause.
            if (Game.Room.Level.TimerController.LastPauseTime > 0)
            {
                IsPaused = pause;
                UnityEngine.Time.timeScale = pause ? 0 : 1;
            }
            else
            {
                IsPaused = false;
                UnityEngine.Time.timeScale = 1;
            }
        }

        public void Update(float dt)
        {
            // DateTime.Now is used rather than dt, so elapsed time keeps counting while timeScale
            // is zero.
            var diff = (float)(DateTime.Now - prevUpdateTime).TotalSeconds;
            prevUpdateTime = DateTime.Now;

            Realtime += diff;

            if (TimeLeft > 0)
            {
                TimeLeft -= diff;

                // The step that crosses zero raises nothing: TimeLeft 0.5 minus a 0.7 s step
                // leaves -0.2 and no event.
                if (TimeLeft > 0 && TimerChangedEvent != null)
                    TimerChangedEvent(TimeLeft);
            }

            if (Mathf.Approximately(UnityEngine.Time.timeScale, 0) && LastPauseTime > 0)
            {
                LastPauseTime -= diff;
                // Clamped at zero, e.g. 0.3 s left minus a 0.5 s step gives 0.
                if (LastPauseTime < 0)
                    LastPauseTime = 0;
            }

            Time += diff;

            // Unlike the values above, FinishTimer counts down by the passed dt.
            if (FinishTimer > 0)
                FinishTimer -= dt;
        }
    }
}
