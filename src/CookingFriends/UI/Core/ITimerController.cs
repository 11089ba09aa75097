/*
 * Pausable timer with game and real time readings, a settable time left and finish time, advanced
 * by Update with a frame delta and reporting changes through TimerChangedEvent.
 */
using System;

namespace CookingFriends.UI.Core
{
    public interface ITimerController
    {
        event Action<float> TimerChangedEvent;
        
        bool IsPaused { get; }
        
        float LastPauseTime { get; set; }
        
        float Time { get; }
        float Realtime { get; }
        float TimeLeft { get; set; }
        float FinishTimer { get; set; }

        void SetPause(bool pause);
        void Update(float dt);
    }
}
