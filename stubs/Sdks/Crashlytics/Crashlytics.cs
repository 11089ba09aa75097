// Stands in for Fabric's Crashlytics for Unity (namespace Fabric.Crashlytics): no crash report
// leaves this machine. Each user detail, custom key and custom exception is kept in
// Crashlytics.Received, in order, and logged; a log line is only logged.
using System.Collections.Generic;

namespace Fabric.Crashlytics
{
    public static class Crashlytics
    {
        public static readonly List<string> Received = new List<string>();

        public static void SetUserIdentifier(string identifier)
        {
            SdkLog.Record(Received, "Crashlytics", "user_identifier " + identifier);
        }

        public static void SetUserName(string name)
        {
            SdkLog.Record(Received, "Crashlytics", "user_name " + name);
        }

        public static void SetKeyValue(string key, string value)
        {
            SdkLog.Record(Received, "Crashlytics", "key " + key + "=" + value);
        }

        public static void RecordCustomException(string name, string reason, string stackTraceString)
        {
            SdkLog.Record(Received, "Crashlytics", "exception " + name + ": " + reason);
        }

        public static void Log(string message)
        {
            UnityEngine.Debug.Log("Crashlytics: log " + message);
        }
    }
}
