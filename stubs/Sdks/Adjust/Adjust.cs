// Stands in for the Adjust SDK for Unity (namespace com.adjust.sdk): the Adjust component that holds
// the app token, its start and tracking calls, the config the game builds, and the callback data
// types. Adjust's servers can't be reached, so no callback is ever made; each tracked event token
// and the device token are kept in Adjust.Received, in order, and logged.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.adjust.sdk
{
    public enum AdjustEnvironment
    {
        Production
    }

    public enum AdjustLogLevel
    {
        Verbose
    }

    public class AdjustEventSuccess
    {
    }

    public class AdjustEventFailure
    {
    }

    public class AdjustSessionSuccess
    {
    }

    public class AdjustSessionFailure
    {
    }

    public class AdjustAttribution
    {
    }

    public class AdjustEvent
    {
        internal readonly string eventToken;

        public AdjustEvent(string eventToken)
        {
            this.eventToken = eventToken;
        }
    }

    /// <summary>The settings are taken and not used: nothing here sends, logs or calls back.</summary>
    public class AdjustConfig
    {
        internal readonly string appToken;
        internal readonly AdjustEnvironment environment;

        public AdjustConfig(string appToken, AdjustEnvironment environment)
        {
            this.appToken = appToken;
            this.environment = environment;
        }

        public void setLogLevel(AdjustLogLevel logLevel)
        {
        }

        public void setLogDelegate(Action<string> logDelegate)
        {
        }

        public void setSendInBackground(bool sendInBackground)
        {
        }

        public void setLaunchDeferredDeeplink(bool launchDeferredDeeplink)
        {
        }

        public void setEventSuccessDelegate(Action<AdjustEventSuccess> eventSuccessDelegate, string sceneName)
        {
        }

        public void setEventFailureDelegate(Action<AdjustEventFailure> eventFailureDelegate, string sceneName)
        {
        }

        public void setSessionSuccessDelegate(Action<AdjustSessionSuccess> sessionSuccessDelegate, string sceneName)
        {
        }

        public void setSessionFailureDelegate(Action<AdjustSessionFailure> sessionFailureDelegate, string sceneName)
        {
        }

        public void setDeferredDeeplinkDelegate(Action<string> deferredDeeplinkDelegate, string sceneName)
        {
        }

        public void setAttributionChangedDelegate(Action<AdjustAttribution> attributionChangedDelegate, string sceneName)
        {
        }
    }

    public class Adjust : MonoBehaviour
    {
        public static readonly List<string> Received = new List<string>();

        public string appToken;

        public static void start(AdjustConfig adjustConfig)
        {
            Debug.Log("Adjust: started app " + adjustConfig.appToken + " (" + adjustConfig.environment + ")");
        }

        public static void trackEvent(AdjustEvent adjustEvent)
        {
            SdkLog.Record(Received, "Adjust", "event " + adjustEvent.eventToken);
        }

        public static void setDeviceToken(string deviceToken)
        {
            SdkLog.Record(Received, "Adjust", "device_token " + deviceToken);
        }
    }
}
