// Shared by the SDK stand-ins in this project (not a stand-in itself): an entry an SDK is given
// goes, in order, into that SDK's public list, where a test can read it, and to the engine log.
using System.Collections.Generic;

internal static class SdkLog
{
    internal static void Record(List<string> received, string sdk, string entry)
    {
        lock (received)
        {
            received.Add(entry);
        }
        UnityEngine.Debug.Log(sdk + ": " + entry);
    }

    internal static string Format(IEnumerable<KeyValuePair<string, object>> parameters)
    {
        var parts = new List<string>();
        if (parameters != null)
        {
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                parts.Add(parameter.Key + "=" + parameter.Value);
            }
        }
        return "{" + string.Join(", ", parts) + "}";
    }
}
