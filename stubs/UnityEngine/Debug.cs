// Stands in for the Unity engine (UnityEngine.CoreModule): Debug and LogType. Each message is
// printed to the console with its level, then handed to Application.logMessageReceived (on the
// thread that runs the frames only, as the engine does).
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Debug
    {
        private static readonly object consoleLock = new object();

        /// <summary>
        /// Log and LogWarning hand listeners an empty stack trace here, while the engine, in its
        /// default settings, gives one for these levels too.
        /// </summary>
        public static void Log(object message)
        {
            Write(LogType.Log, message, "");
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message, "");
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message, Environment.StackTrace);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            LogWarning(string.Format(format, args));
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            LogError(string.Format(format, args));
        }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        private static void Write(LogType type, object message, string stackTrace)
        {
            string condition = message == null ? "Null" : message.ToString();
            lock (consoleLock)
            {
                Console.WriteLine("[" + type + "] " + condition + (type == LogType.Exception ? "\n" + stackTrace : ""));
            }
            if (Environment.CurrentManagedThreadId == EngineLoop.mainThread)
            {
                Application.RaiseLog(condition, stackTrace, type);
            }
        }
    }
}
