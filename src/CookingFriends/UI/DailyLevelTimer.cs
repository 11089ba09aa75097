/*
 * Shows the hours and minutes left until the end of the server day, refreshed once a minute while
 * the object is enabled. It raises OnStartNewDay when it reads 23h 59m left, which is the 00:00
 * minute of server time.
 */
using System;
using System.Collections;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class DailyLevelTimer : MonoBehaviour
    {
        [SerializeField]
        private Text timerText;

        public event Action OnStartNewDay;

        [UsedImplicitly]
        private void OnEnable()
        {
            StartCoroutine(ShowDailyLevelsTime());
        }

        [UsedImplicitly]
        private void OnDisable()
        {
            StopAllCoroutines();
        }

        private IEnumerator ShowDailyLevelsTime()
        {
            var wfs = new WaitForSeconds(60);

            while (true)
            {
                var time = TimeManager.ServerTime;

                // For example, a server time of 14:20 shows "9h 39m".
                var lastHours = 23 - time.Hour;
                var lastMinutes = 59 - time.Minute;

                if (lastHours == 23 && lastMinutes == 59 && OnStartNewDay != null)
                {
                    OnStartNewDay();
                }

                timerText.text = lastHours + "h " + lastMinutes + "m";

                // The wait uses scaled time, so the refresh rate follows Time.timeScale.
                yield return wfs;
            }
        }
    }
}
