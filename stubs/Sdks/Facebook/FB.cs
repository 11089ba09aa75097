// Stands in for the Facebook SDK for Unity (namespace Facebook.Unity): FB as the game's
// FacebookAnalyticTracker and the SDK example's Pay menu call it. Facebook can't be reached here:
// Init completes at once; each app event is logged; a Canvas payment always answers unpaid
// (cancelled, with an error).
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }

        bool Cancelled { get; }
    }

    public interface IPayResult : IResult
    {
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            IsInitialized = true;
            UnityEngine.Debug.Log("Facebook: initialized");
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
            UnityEngine.Debug.Log("Facebook: app activated");
        }

        public static void LogAppEvent(string logEvent, float? valueToSum, Dictionary<string, object> parameters)
        {
            UnityEngine.Debug.Log("Facebook: event " + logEvent + (valueToSum.HasValue ? " " + valueToSum.Value : "") + " " + SdkLog.Format(parameters));
        }

        public static class Canvas
        {
            public static void Pay(string product, string action, int quantity, int? quantityMin, int? quantityMax,
                string requestId, string pricepointId, string testCurrency, FacebookDelegate<IPayResult> callback)
            {
                UnityEngine.Debug.Log("Facebook: " + action + " " + product + " x" + quantity + " not paid");
                callback?.Invoke(new PayResult());
            }
        }

        private sealed class PayResult : IPayResult
        {
            public string Error
            {
                get { return "not paid: payments are not available"; }
            }

            public bool Cancelled
            {
                get { return true; }
            }
        }
    }
}
