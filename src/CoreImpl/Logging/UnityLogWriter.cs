/*
 * Writes log entries to the Unity console as "name:message" and picks the console method by level:
 * Warn becomes a warning, Error and Fatal become errors, and any other level, including Debug and
 * Info, becomes a plain log line.
 */
using System;
using Core.Logging;
using UnityEngine;

namespace CoreImpl.Logging
{
    public class UnityLogWriter : Core.Logging.ILogWriter
    {
        public UnityLogWriter()
        {
        }

        public void LogOut(string logName, Level lvl, string message)
        {
            if (lvl == Level.Warn)
            {
                Debug.LogWarningFormat("{0}:{1}", logName, message);
            }
            else if (lvl == Level.Error || lvl == Level.Fatal)
            {
                Debug.LogErrorFormat("{0}:{1}", logName, message);
            }
            else
            {
                Debug.LogFormat("{0}:{1}", logName, message);
            }
        }

        public void LogOut(string logName, Level lvl, string message, Exception ex)
        {
            if (lvl == Level.Warn)
            {
                Debug.LogWarningFormat("{0}:{1}", logName, message);
            }
            else if (lvl == Level.Error || lvl == Level.Fatal)
            {
                Debug.LogErrorFormat("{0}:{1}", logName, message);
                // The exception itself is written only for Error and Fatal; at other levels only
                // the text is logged and ex is not shown.
                Debug.LogException(ex);
            }
            else
            {
                Debug.LogFormat("{0}:{1}", logName, message);
            }
        }
    }
}
