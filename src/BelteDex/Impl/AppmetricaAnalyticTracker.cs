/*
 * Forwards events to AppMetrica once a component instance has been supplied, and queues them until
 * then. Sending goes through the static AppMetrica.Instance, so the stored component only decides
 * readiness. Only the "user_id" property is applied; screens are ignored.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BelteDex.Impl
{
    public class AppmetricaAnalyticTracker : AnalyticTrackerAbstract
    {
        private AppMetrica appmetricaInstance;
        
        public override AnalyticTrackerAbstract Initialize(object appmetrica)
        {
            appmetricaInstance = appmetrica as AppMetrica;
            // A null or wrongly typed argument leaves the tracker uninitialized, and every later
            // call is then queued.
            isInitialized = appmetricaInstance != null;
            ClearCache();
            return this;
        }

        public override void LogEvent(string eventType, Dictionary<string, object> dict)
        {
            if (isInitialized) {
                AppMetrica.Instance.ReportEvent(eventType, dict);
            } else {
                LogEventToCache(eventType, dict);
            }
        }

        public override void SetCurrentScreen(string screenName, string screenClass)
        {
        }

        public override void SetProperty(string key, string value)
        {
            if (isInitialized) {
                if (key == "user_id") {
                    AppMetrica.Instance.SetUserProfileID(value);
                }                
            } else {
                SetPropertyToCache(key, value);
            }
        }
    }
}
