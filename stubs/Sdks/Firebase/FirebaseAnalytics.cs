// Stands in for the Firebase Unity SDK's analytics (namespace Firebase.Analytics): FirebaseAnalytics
// and Parameter as the game's FirebaseAnalyticTracker calls them. Nothing is sent: each event, user
// property and user ID is kept in FirebaseAnalytics.Received, in order, and logged; the other
// settings are only logged.
using System;
using System.Collections.Generic;

namespace Firebase.Analytics
{
    public class Parameter
    {
        internal readonly string name;
        internal readonly object value;

        public Parameter(string parameterName, long parameterValue)
        {
            name = parameterName;
            value = parameterValue;
        }

        public Parameter(string parameterName, double parameterValue)
        {
            name = parameterName;
            value = parameterValue;
        }

        public Parameter(string parameterName, string parameterValue)
        {
            name = parameterName;
            value = parameterValue;
        }
    }

    public static class FirebaseAnalytics
    {
        public const string UserPropertySignUpMethod = "sign_up_method";

        public static readonly List<string> Received = new List<string>();

        /// <summary>
        /// Only logged: setting collection to false here doesn't stop later events, user IDs or
        /// properties from going into Received, unlike the Firebase SDK, which stops collecting
        /// analytics data while collection is disabled.
        /// </summary>
        public static void SetAnalyticsCollectionEnabled(bool enabled)
        {
            UnityEngine.Debug.Log("Firebase: collection enabled " + enabled);
        }

        public static void SetMinimumSessionDuration(TimeSpan timeSpan)
        {
            UnityEngine.Debug.Log("Firebase: minimum session " + timeSpan);
        }

        public static void SetSessionTimeoutDuration(TimeSpan timeSpan)
        {
            UnityEngine.Debug.Log("Firebase: session timeout " + timeSpan);
        }

        public static void SetCurrentScreen(string screenName, string screenClass)
        {
            UnityEngine.Debug.Log("Firebase: screen " + screenName + " (" + screenClass + ")");
        }

        public static void SetUserId(string userId)
        {
            SdkLog.Record(Received, "Firebase", "user_id " + userId);
        }

        public static void SetUserProperty(string name, string property)
        {
            SdkLog.Record(Received, "Firebase", "property " + name + "=" + property);
        }

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            var pairs = new List<KeyValuePair<string, object>>();
            foreach (Parameter parameter in parameters)
            {
                pairs.Add(new KeyValuePair<string, object>(parameter.name, parameter.value));
            }
            SdkLog.Record(Received, "Firebase", "event " + name + " " + SdkLog.Format(pairs));
        }
    }
}
