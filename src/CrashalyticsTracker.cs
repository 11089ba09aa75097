/*
 * Passes user identity and other properties to Crashlytics and ignores events and screens. It is
 * ready at once, so nothing is ever queued.
 */
using System.Collections.Generic;
using Fabric.Crashlytics;
using UnityEngine;
using BelteDex;

public class CrashalyticsTracker : AnalyticTrackerAbstract
{
    public override AnalyticTrackerAbstract Initialize(object analyticInstance)
    {
        isInitialized = true;
        ClearCache();
        return this;
    }

    public override void LogEvent(string eventType, Dictionary<string, object> dict)
    {
    }

    public override void SetCurrentScreen(string screenName, string screenClass)
    {
    }

    public override void SetProperty(string key, string value)
    {
        if (isInitialized) {
            if (key == "user_id") {
                // Keys other than "user_id" and "user_name" become custom key-value pairs in crash
                // reports.
                Crashlytics.SetUserIdentifier(value);
            } else if (key == "user_name") {
                Crashlytics.SetUserName(value);
            } else {
                Crashlytics.SetKeyValue(key, value);
            }            
        } else {
            SetPropertyToCache(key, value);
        }
    }
}
