/*
 * Unity component that owns every analytics backend and fans calls out to them. Awake spawns the
 * Adjust and AppMetrica prefabs as children and builds the trackers in a fixed order. It keeps the
 * static instance so the static methods can reach the list. Those static methods forward each call
 * to every tracker in list order. Each tracker either sends the call or queues it until its own
 * SDK is ready.
 */
using System.Collections.Generic;
using UnityEngine;
using BelteDex;

namespace BelteDex.Impl
{
    public class AnalyticManager : MonoBehaviour
    {
        /// <summary>
        /// Both prefabs must carry the matching SDK component, because Awake reads it through
        /// GetComponent.
        /// </summary>
        public GameObject adjustPrefab;
        public GameObject appmetricaPrefab;

        private static AnalyticManager instance;
        private List<AnalyticTrackerAbstract> trackers = new List<AnalyticTrackerAbstract>();

        private void Awake()
        {
            // The static methods rely on this reference; calls made before Awake or after
            // OnDestroy are silently dropped rather than queued.
            instance = this;
            com.adjust.sdk.Adjust adjust = Instantiate(adjustPrefab, transform).GetComponent<com.adjust.sdk.Adjust>();
            AppMetrica appMetrica = Instantiate(appmetricaPrefab, transform).GetComponent<AppMetrica>();
            // The AppMetrica and Adjust trackers are created after their prefabs exist, so their
            // SDK components are available to Initialize.
            trackers.Add(new AppmetricaAnalyticTracker().Initialize(appMetrica));          
            trackers.Add(new AdjustAnalyticTracker().Initialize(adjust));
            // Firebase, Crashlytics and Facebook take no instance object; Firebase becomes ready
            // later, in its dependency-check callback.
            trackers.Add(new FirebaseAnalyticTracker().Initialize(null));
            trackers.Add(new CrashalyticsTracker().Initialize(null));
            trackers.Add(new FacebookAnalyticTracker().Initialize(null));
        }

        private void OnDestroy()
        {
            instance = null;
        }

        /// <summary>
        /// With dict left null, the trackers receive null; the Firebase tracker substitutes an
        /// empty parameter set when it sends the event.
        /// </summary>
        public static void LogEvent(string eventType, Dictionary<string, object> dict = null)
        {
            if (instance == null)
            {
                return;
            }

            foreach (AnalyticTrackerAbstract analyticTracker in instance.trackers)
            {                
                analyticTracker.LogEvent(eventType, dict);
            }
        }

        public static void SetCurrentScreeen(string screenName, string screenClass)
        {
            if (instance == null)
            {
                return;
            }

            foreach (AnalyticTrackerAbstract analyticTracker in instance.trackers)
            {
                analyticTracker.SetCurrentScreen(screenName, screenClass);
            }
        }

        public static void SetProperty(string key, string value)
        {
            if (instance == null)
            {
                return;
            }

            foreach (AnalyticTrackerAbstract analyticTracker in instance.trackers)
            {
                analyticTracker.SetProperty(key, value);
            }
        }
    }
}
