using UnityEngine;

/// <summary>
/// One message the Logger kept: its type, the text (colored for errors and warnings) and the
/// stack trace.
/// </summary>
public class LogData
{
    public LogType type;
    public string condition;
    public string stackTrace;
}
