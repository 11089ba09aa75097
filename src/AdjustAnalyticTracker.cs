/*
 * Wires the Adjust SDK into the shared tracker contract. Initialize builds an Adjust configuration
 * in production mode with verbose logging routed to the Unity console, registers logging-only
 * callbacks and starts the SDK. After that it replays anything the base class queued. LogEvent
 * does not forward events generically: it sends an Adjust event only for a fixed set of level
 * milestones and the kitchen purchase. SetProperty forwards only the device token.
 */
using System.Collections.Generic;
using UnityEngine;
using BelteDex;

public class AdjustAnalyticTracker : AnalyticTrackerAbstract
{
    private com.adjust.sdk.Adjust adjustInstance;

    public override AnalyticTrackerAbstract Initialize(object adjust)
    {
        // The argument must be an Adjust component; if the cast yields null, reading appToken on
        // the next lines throws before isInitialized is ever set.
        adjustInstance = adjust as com.adjust.sdk.Adjust;
        com.adjust.sdk.AdjustEnvironment environment = com.adjust.sdk.AdjustEnvironment.Production;
        com.adjust.sdk.AdjustConfig adjustConfig = new com.adjust.sdk.AdjustConfig(adjustInstance.appToken, environment);
        // Verbose SDK logs go to Debug.Log through the delegate below, so every SDK message shows
        // in the Unity console.
        adjustConfig.setLogLevel(com.adjust.sdk.AdjustLogLevel.Verbose);
        adjustConfig.setLogDelegate(msg => UnityEngine.Debug.Log(msg));
        adjustConfig.setSendInBackground(true);
        adjustConfig.setLaunchDeferredDeeplink(true);
        // Delegates:
        // Set event success tracking delegate.
        adjustConfig.setEventSuccessDelegate(AdjustEventSuccessCallback, "Adjust");
        // Set event failure tracking delegate.
        adjustConfig.setEventFailureDelegate(AdjustEventFailureCallback, "Adjust");
        // Set session success tracking delegate.
        adjustConfig.setSessionSuccessDelegate(AdjustSessionSuccessCallback, "Adjust");
        // Set session failure tracking delegate.
        adjustConfig.setSessionFailureDelegate(AdjustSessionFailureCallback, "Adjust");
        // Set deferred deeplink delegate.
        adjustConfig.setDeferredDeeplinkDelegate(AdjustDeferredDeeplinkCallback, "Adjust");
        // Set attribution changed delegate.
        adjustConfig.setAttributionChangedDelegate(AdjustAttributionChangedCallback, "Adjust");
        com.adjust.sdk.Adjust.start(adjustConfig);
        // Set after Adjust.start so that the replay in ClearCache takes the live branches of
        // LogEvent and SetProperty instead of queueing the items again.
        isInitialized = adjustInstance != null;
        ClearCache();
        return this;
    }

    // Custom methods 
    public void AdjustEventSuccessCallback(com.adjust.sdk.AdjustEventSuccess eventSuccessData) {
        UnityEngine.Debug.Log("Event tracked successfully!");
    }

    public void AdjustEventFailureCallback(com.adjust.sdk.AdjustEventFailure eventFailureData) {
        UnityEngine.Debug.Log("Event tracking failed!");
    }

    public void AdjustSessionSuccessCallback(com.adjust.sdk.AdjustSessionSuccess sessionSuccessData) { 
        UnityEngine.Debug.Log("Session tracked successfully!");
    }

    public void AdjustSessionFailureCallback(com.adjust.sdk.AdjustSessionFailure sessionFailureData) {        
        UnityEngine.Debug.Log("Session tracking failed!");
    }

    /// <summary>
    /// Runs when the SDK reports a deferred deep link; the link is only logged, and a null value is
    /// reported separately.
    /// </summary>
    private void AdjustDeferredDeeplinkCallback(string deeplinkURL) {
        UnityEngine.Debug.Log("Deferred deeplink reported!");

        // Try to obtain deferred deeplink.
        if (deeplinkURL != null) {
            UnityEngine.Debug.Log("Deeplink URL: " + deeplinkURL);
        } else {
            UnityEngine.Debug.Log("Deeplink URL is null!");
        }
    }

    public void AdjustAttributionChangedCallback(com.adjust.sdk.AdjustAttribution attributionData) {
        UnityEngine.Debug.Log("Attribution changed!");
    }

    public override void LogEvent(string eventType, Dictionary<string, object> dict)
    {
        // Before initialization, calls are queued unchanged, so the milestone filtering below is
        // applied only when ClearCache replays them.
        if (isInitialized) {
            if (eventType == "pass_level") {
                // The "level_id" entry must exist and be a boxed uint: a missing key throws
                // KeyNotFoundException, and a boxed int or long throws InvalidCastException on the
                // unboxing cast.
                uint levelID = (uint)dict["level_id"];
                // Only the listed levels map to an Adjust event token; any other id, for example
                // 7, matches no case and nothing is sent.
                switch (levelID)
                {
                    case 1:
                        com.adjust.sdk.AdjustEvent pass_level_1 = new com.adjust.sdk.AdjustEvent("u110s5"); // First Level Completion
                        com.adjust.sdk.Adjust.trackEvent(pass_level_1);
                        break;
                    case 3:
                        com.adjust.sdk.AdjustEvent pass_level_3 = new com.adjust.sdk.AdjustEvent("5ciym2"); // Level 3  
                        com.adjust.sdk.Adjust.trackEvent(pass_level_3);
                        break;  
                    case 5:
                        com.adjust.sdk.AdjustEvent pass_level_5 = new com.adjust.sdk.AdjustEvent("32ib2u"); // Level 5
                        com.adjust.sdk.Adjust.trackEvent(pass_level_5);
                        break;  
                    case 10:
                        com.adjust.sdk.AdjustEvent pass_level_10 = new com.adjust.sdk.AdjustEvent("s3qutx"); // Level 10
                        com.adjust.sdk.Adjust.trackEvent(pass_level_10);
                        break;  
                    case 15:
                        com.adjust.sdk.AdjustEvent pass_level_15 = new com.adjust.sdk.AdjustEvent("ngdqnt"); // Level 15
                        com.adjust.sdk.Adjust.trackEvent(pass_level_15);
                        break;  
                    case 20:
                        com.adjust.sdk.AdjustEvent pass_level_20 = new com.adjust.sdk.AdjustEvent("abgxq8"); // Level 20
                        com.adjust.sdk.Adjust.trackEvent(pass_level_20);
                        break;  
                    case 30:
                        com.adjust.sdk.AdjustEvent pass_level_30 = new com.adjust.sdk.AdjustEvent("pq441n"); // Level 30
                        com.adjust.sdk.Adjust.trackEvent(pass_level_30);
                        break;  
                    case 40:
                        com.adjust.sdk.AdjustEvent pass_level_40 = new com.adjust.sdk.AdjustEvent("pq441n"); // Level 40
                        com.adjust.sdk.Adjust.trackEvent(pass_level_40);
                        break;  
                }
            } else if (eventType == "buy_kitchen") {
                com.adjust.sdk.AdjustEvent buy_kitchen = new com.adjust.sdk.AdjustEvent("m8osb4"); // First Kitchen Purchase
                com.adjust.sdk.Adjust.trackEvent(buy_kitchen);
            }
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
            // All other keys are ignored here once initialized, though they are still queued
            // before initialization.
            if (key == "device_token") {
                com.adjust.sdk.Adjust.setDeviceToken(value);
            }
        } else {
            SetPropertyToCache(key, value);
        }
    }
}
