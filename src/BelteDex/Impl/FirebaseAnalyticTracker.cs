/*
 * Sends events, screens and user properties to Firebase Analytics once the dependency check
 * succeeds. Initialize returns at once; readiness comes later in InitFirebaseCallback, which
 * configures collection and session timing and then replays queued items. LogEvent converts the
 * parameter dictionary to Firebase Parameters by runtime type. If the dependency check fails, the
 * tracker stays uninitialized and keeps queueing events and properties.
 */
using System.Collections.Generic;
using Firebase;
using Firebase.Analytics;
using UnityEngine;
using BelteDex;

namespace BelteDex.Impl
{
    public class FirebaseAnalyticTracker : AnalyticTrackerAbstract
    {
        public override AnalyticTrackerAbstract Initialize(object firebase)
        {
            // The check is asynchronous, so events logged right after Initialize are queued until
            // the continuation runs.
            Firebase.FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(InitFirebaseCallback);
            return this;
        }      

        private void InitFirebaseCallback(System.Threading.Tasks.Task<DependencyStatus> task)
        {
            // Result rethrows if the dependency task faulted, in which case the tracker is never
            // marked ready.
            Firebase.DependencyStatus dependencyStatus = task.Result;            
            if (dependencyStatus == Firebase.DependencyStatus.Available)
            {
                // Set Analytics collection to enabled.
                Firebase.Analytics.FirebaseAnalytics.SetAnalyticsCollectionEnabled(true);

                // Every user who reaches this point is tagged with the same fixed sign-up method
                // value.
                Firebase.Analytics.FirebaseAnalytics.SetUserProperty(
                        Firebase.Analytics.FirebaseAnalytics.UserPropertySignUpMethod,
                        "Google");

                // A session needs at least 10 seconds of activity, and ends after 30 minutes of
                // inactivity.
                Firebase.Analytics.FirebaseAnalytics.SetMinimumSessionDuration(new System.TimeSpan(0, 0, 10));
                Firebase.Analytics.FirebaseAnalytics.SetSessionTimeoutDuration(new System.TimeSpan(0, 30, 0));
                isInitialized = true;
                ClearCache();
            }
            else
            {
                UnityEngine.Debug.LogError(System.String.Format(
                    "Could not resolve all Firebase dependencies: {0}", dependencyStatus));
            }       
        }

        public override void LogEvent(string eventType, Dictionary<string, object> dict = null)
        {
            if (isInitialized) {
                // A null dictionary is replaced only on this path, so an event queued before
                // initialization keeps its null and is handled here when replayed.
                if (dict == null) {
                    dict = new Dictionary<string, object>();
                }
                // Sized to the entry count; every branch below fills exactly one slot, so no
                // element stays null.
                Firebase.Analytics.Parameter[] p = new Firebase.Analytics.Parameter[dict.Count];
                int index = 0;
                foreach (var item in dict)
                {
                    // Type checks are exact unboxing tests. For example, a boxed short or bool
                    // fails every branch and falls through to the fallback.
                    if (item.Value is System.Int32) {
                        int value = (int)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else if (item.Value is System.UInt32) {
                        uint value = (uint)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else if (item.Value is System.Int64) {
                        long value = (long)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else if (item.Value is System.Double) {
                        double value = (double)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else if (item.Value is float) {
                        float value = (float)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else if (item.Value is string) {
                        string value = (string)item.Value;
                        p[index] = new Firebase.Analytics.Parameter(item.Key, value);
                    } else {
                        // An unsupported or null value is logged and still sent under its key as
                        // the long 0, so the event is not lost.
                        Debug.LogError("UNSUPPORTED_TYPE_" + item.Value?.GetType());
                        p[index] = new Firebase.Analytics.Parameter(item.Key, 0L);
                    }

                    index++;
                }

                Firebase.Analytics.FirebaseAnalytics.LogEvent(eventType, p);
            } else {
                LogEventToCache(eventType, dict);
            }
        }

        public override void SetCurrentScreen(string screenName, string screenClass)
        {
            // Screen changes before initialization are dropped, not queued.
            if (isInitialized) {
                Firebase.Analytics.FirebaseAnalytics.SetCurrentScreen(screenName, screenClass);
            }
        }

        public override void SetProperty(string key, string value)
        {
            if (isInitialized) {
                // "user_id" becomes the Firebase user id; any other key is stored as a named user
                // property.
                if (key == "user_id") {
                    Firebase.Analytics.FirebaseAnalytics.SetUserId(value);
                }  else {
                    Firebase.Analytics.FirebaseAnalytics.SetUserProperty(key, value);
                }
            } else {
                SetPropertyToCache(key, value);
            }
        }
    }
}
