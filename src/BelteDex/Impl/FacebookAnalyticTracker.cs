/*
 * Starts the Facebook SDK, and on success activates the app and replays queued events. Events are
 * sent as app events with no value. Screens and properties are ignored. While the SDK's UI hides
 * the game, Time.timeScale is frozen, and the saved scale is restored once the game is shown
 * again.
 */
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;
using BelteDex;

namespace BelteDex.Impl
{
    public class FacebookAnalyticTracker : AnalyticTrackerAbstract
    {
		/// <summary>
		/// Holds the time scale from just before a hide, so that showing the game restores it
		/// instead of forcing 1.
		/// </summary>
		float timeScale = 1.0f;

        public override AnalyticTrackerAbstract Initialize(object facebook)
        {
			// When the SDK is already initialized, the init callback is run directly so queued
			// events are sent.
			if (!FB.IsInitialized) {
				// The SDK calls InitFacebookCallback when initialization finishes, and it calls
				// OnHideUnity whenever its UI covers or reveals the game.
				FB.Init(InitFacebookCallback, OnHideUnity);
			}else{
				InitFacebookCallback();
			}

            return this;
        }

        private void InitFacebookCallback()
		{
			// A failed start leaves isInitialized false, so events keep queueing and are never
			// sent.
			if (FB.IsInitialized) {
				FB.ActivateApp();
				isInitialized = true;
				ClearCache();
			} else {
				Debug.Log("Failed to Initialize the Facebook SDK");
			}
		}

		void OnHideUnity(bool isGameShown)
		{
			if (!isGameShown) {
				timeScale = Time.timeScale;
				Time.timeScale = 0;
			} else {
				Time.timeScale = timeScale;
			}
		}	

        public override void LogEvent(string eventType, Dictionary<string, object> dict = null)
        {
			if (isInitialized) {
				// The null argument is the value to sum, so events carry only their parameter
				// dictionary.
				FB.LogAppEvent(
					eventType,  
					null,
					dict
				);
			} else {
				LogEventToCache(eventType, dict);
			}
        }

        public override void SetCurrentScreen(string screenName, string screenClass)
        {
        }

        public override void SetProperty(string key, string value)
        {
        }
    }
}
