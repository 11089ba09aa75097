/*
 * Shows an m:ss countdown of the remaining pause time. Show(true) seeds it from
 * TimerController.LastPauseTime and starts a coroutine that subtracts real elapsed time about
 * every half second, unaffected by Time.timeScale. UpdatePauseTimer lets outside code subtract its
 * own delta.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
  public class GamePauseTimer : MonoBehaviour
  {
    [SerializeField]private Text timerCountText;

    private double pauseTimer;
    private DateTime prevUpdateTime;

    public void Show(bool show)
    {
      if (show)
      {
        this.gameObject.SetActive(true);

        int min = (int)(Game.Room.Level.TimerController.LastPauseTime/60);
        // The cast binds before %, so 125.7 seconds gives 2 minutes and 5 seconds, shown as 2:05.
        int seconds = (int)Game.Room.Level.TimerController.LastPauseTime % 60;
        string secStr = seconds < 10 ? $"0{seconds}" : seconds.ToString();
        this.timerCountText.text = $"{min}:{secStr}";

        this.pauseTimer = Game.Room.Level.TimerController.LastPauseTime;
        this.StartCoroutine(this.TickTimer());
      }
      else
      {
        this.StopAllCoroutines();
        this.gameObject.SetActive(false);
      }
    }

    public void UpdatePauseTimer(float delta)
    {
      // Resetting prevUpdateTime stops the next tick from subtracting the span this delta already
      // covered.
      this.prevUpdateTime = DateTime.Now;
      this.pauseTimer -= delta;
      if (this.pauseTimer < 0)
      {
        this.pauseTimer = 0;
      }
    }

    private IEnumerator TickTimer()
    {
      while (true)
      {
        prevUpdateTime = DateTime.Now;
        yield return new WaitForSecondsRealtime(0.5f);

        float realDt = (float)(DateTime.Now - prevUpdateTime).TotalSeconds;
        this.pauseTimer -= realDt;

        // Once the timer drops below zero the loop ends without redrawing, so the label keeps the
        // last value shown.
        if (this.pauseTimer < 0)
        {
          break;
        }

        int min = (int)(this.pauseTimer / 60);
        int seconds = (int)this.pauseTimer % 60;
        string secStr = seconds < 10 ? $"0{seconds}" : seconds.ToString();
        this.timerCountText.text = $"{min}:{secStr}";
      }
    }
  }
}
