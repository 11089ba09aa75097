/*
 * Hides its GameObject once disableTime seconds of updates have passed, then rearms the countdown
 * so the next activation waits the full time again.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public class DisableObjectTimer : MonoBehaviour
    {
        #region serialize fields

        [SerializeField] private float disableTime;

        #endregion

        #region private fields

        private float startTime;

        #endregion

        #region unity api

        private void Awake()
        {
            startTime = disableTime;
        }

        private void Update()
        {
            // With disableTime 2, the object turns off on the first frame after more than 2
            // seconds of frame time have built up.
            startTime -= Time.deltaTime;
            if (startTime < 0)
            {
                gameObject.SetActive(false);
                startTime = disableTime;
            }
        }

        #endregion
    }
}
