// Stands in for Yandex AppMetrica's Unity plugin: the AppMetrica component (global namespace) that a
// scene's prefab carries, and AppMetrica.Instance, the component that woke last. Nothing is sent:
// each event and the user profile ID are kept in AppMetrica.Received, in order, and logged.
using System.Collections.Generic;
using UnityEngine;

public class AppMetrica : MonoBehaviour
{
    public static readonly List<string> Received = new List<string>();

    public static AppMetrica Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
    }

    public void ReportEvent(string message, Dictionary<string, object> parameters)
    {
        SdkLog.Record(Received, "AppMetrica", "event " + message + " " + SdkLog.Format(parameters));
    }

    public void SetUserProfileID(string userProfileID)
    {
        SdkLog.Record(Received, "AppMetrica", "user_profile_id " + userProfileID);
    }
}
