/*
 * Hands out named loggers and sends their output to every registered writer. CreateLogger returns
 * a cached LoggerImpl per name, built with the level range passed on the first call for that name.
 * Each log call on a LoggerImpl builds the message text, checks its level against the logger's
 * inclusive range and, if it passes, hands it to the static LogOut, which calls each writer in
 * registration order. The logger table and the writer list are static and shared by all loggers,
 * so a writer registered later also receives output from loggers created earlier.
 */
using System;
using System.Collections.Generic;

namespace Core.Logging
{
    #region Log Manager

    /// <summary>
    /// Just simple factory to create logger.
    /// </summary>
    public static class LogManager
    {
        #region Static Members

        /// <summary>
        /// Keyed by logger name; an entry stays here until that logger is disposed.
        /// </summary>
        private static Dictionary<string, LoggerImpl> loggers = new Dictionary<string, LoggerImpl>();

        /// <summary>
        /// Writers are called in the order they were added; when the list is empty, enabled
        /// messages are still formatted and then dropped.
        /// </summary>
        private static List<ILogWriter> logOuters = new List<ILogWriter>();

        public static ILog CreateLogger(string name)
        {
            // The range Off to All covers every level value, so a logger created this way passes
            // Debug through Fatal.
            return CreateLogger(name, Level.Off, Level.All);
        }

        public static ILog CreateLogger(string name, Level levelMin, Level levelMax)
        {
            LoggerImpl logger = null;

            // Only the first call for a name sets the range; a later call with the same name
            // returns the cached logger and ignores its levelMin and levelMax.
            if (!loggers.TryGetValue(name, out logger))
            {
                logger = new LoggerImpl(name, levelMin, levelMax);
                loggers.Add(name, logger);
            }

            return logger;
        }

        /// <summary>
        /// List.Add accepts duplicates, so a writer added twice receives each message twice.
        /// </summary>
        public static void RegisterLogWriter(ILogWriter logWriter)
        {
            logOuters.Add(logWriter);
        }

        public static void UnregisterLogWriter(ILogWriter logWriter)
        {
            // Remove takes out only the first matching entry, so a writer added twice stays
            // registered once.
            logOuters.Remove(logWriter);
        }

        private static void LogOut(string logName, Level lvl, string message)
        {
            // Writers run one after another on the caller's thread; an exception from a writer
            // stops the loop, so writers after it miss that message.
            logOuters.ForEach(x => x.LogOut(logName, lvl, message));
        }

        private static void LogOut(string logName, Level lvl, string message, Exception ex)
        {
            logOuters.ForEach(x => x.LogOut(logName, lvl, message, ex));
        }

        #endregion

        #region Logger Implement Class

        internal class LoggerImpl : ILog
        {
            public bool IsDebugEnabled => IsLevelEnabled(Level.Debug);

            public bool IsErrorEnabled => IsLevelEnabled(Level.Error);

            public bool IsFatalEnabled => IsLevelEnabled(Level.Fatal);

            public bool IsInfoEnabled => IsLevelEnabled(Level.Info);

            public bool IsWarnEnabled => IsLevelEnabled(Level.Warn);

            public Level LevelMin
            {
                get;
                private set;
            }

            public Level LevelMax
            {
                get;
                private set;
            }

            public string Name
            {
                get;
                private set;
            }

            public LoggerImpl(string name)
            {
                this.Name = name;
                this.LevelMin = Level.All;
                this.LevelMax = Level.All;
            }

            public LoggerImpl(string name, Level levelMin, Level levelMax)
            {
                this.Name = name;
                this.LevelMin = levelMin;
                this.LevelMax = levelMax;
            }

            public void Dispose()
            {
                // Dropping the cached entry makes the next CreateLogger with this name build a new
                // logger with new levels, while this object can still log.
                LogManager.loggers.Remove(Name);
            }

            #region ILog interface method implements

            public void SetLevel(Level lvl)
            {
                // With both bounds equal, only that exact level passes: after
                // SetLevel(Level.Warn), Warn 60000 is written, Error 70000 is above LevelMax and
                // Info 40000 is below LevelMin.
                LevelMin = lvl;
                LevelMax = lvl;
            }

            public void Debug(Object message)
            {
                // ToString runs before OutImpl checks the level, so the message object is turned
                // into text even when Debug is disabled.
                OutImpl(Name, Level.Debug, message.ToString());
            }

            public void Debug(Object message, Exception exception)
            {
                OutImpl(Name, Level.Debug, message.ToString(), exception);
            }

            public void DebugFormat(string format, params object[] args)
            {
                // string.Format runs before the level check, so argument ToString calls and any
                // FormatException happen whether or not the level is enabled.
                OutImpl(Name, Level.Debug, string.Format(format, args));
            }

            public void DebugFormat(string format, object arg0)
            {
                OutImpl(Name, Level.Debug, string.Format(format, arg0));
            }

            public void DebugFormat(IFormatProvider provider, string format, params object[] args)
            {
                OutImpl(Name, Level.Debug, string.Format(provider, format, args));
            }

            public void DebugFormat(string format, object arg0, object arg1)
            {
                OutImpl(Name, Level.Debug, string.Format(format, arg0, arg1));
            }

            public void DebugFormat(string format, object arg0, object arg1, object arg2)
            {
                OutImpl(Name, Level.Debug, string.Format(format, arg0, arg1, arg2));
            }

            public void Error(Object message)
            {
                OutImpl(Name, Level.Error, message.ToString());
            }

            public void Error(Object message, Exception exception)
            {
                OutImpl(Name, Level.Error, message.ToString(), exception);
            }

            public void ErrorFormat(string format, params object[] args)
            {
                OutImpl(Name, Level.Error, string.Format(format, args));
            }

            public void ErrorFormat(string format, object arg0)
            {
                OutImpl(Name, Level.Error, string.Format(format, arg0));
            }

            public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
            {
                OutImpl(Name, Level.Error, string.Format(provider, format, args));
            }

            public void ErrorFormat(string format, object arg0, object arg1)
            {
                OutImpl(Name, Level.Error, string.Format(format, arg0, arg1));
            }

            public void ErrorFormat(string format, object arg0, object arg1, object arg2)
            {
                OutImpl(Name, Level.Error, string.Format(format, arg0, arg1, arg2));
            }

            public void Fatal(Object message)
            {
                OutImpl(Name, Level.Fatal, message.ToString());
            }

            public void Fatal(Object message, Exception exception)
            {
                OutImpl(Name, Level.Fatal, message.ToString(), exception);
            }

            public void FatalFormat(string format, object arg0)
            {
                OutImpl(Name, Level.Fatal, string.Format(format, arg0));
            }

            public void FatalFormat(string format, params object[] args)
            {
                OutImpl(Name, Level.Fatal, string.Format(format, args));
            }

            public void FatalFormat(IFormatProvider provider, string format, params object[] args)
            {
                OutImpl(Name, Level.Fatal, string.Format(provider, format, args));
            }

            public void FatalFormat(string format, object arg0, object arg1)
            {
                OutImpl(Name, Level.Fatal, string.Format(format, arg0, arg1));
            }

            public void FatalFormat(string format, object arg0, object arg1, object arg2)
            {
                OutImpl(Name, Level.Fatal, string.Format(format, arg0, arg1, arg2));
            }

            public void Info(Object message)
            {
                OutImpl(Name, Level.Info, message.ToString());
            }

            public void Info(Object message, Exception exception)
            {
                OutImpl(Name, Level.Info, message.ToString(), exception);
            }

            public void InfoFormat(string format, object arg0)
            {
                OutImpl(Name, Level.Info, string.Format(format, arg0));
            }

            public void InfoFormat(string format, params object[] args)
            {
                OutImpl(Name, Level.Info, string.Format(format, args));
            }

            public void InfoFormat(string format, object arg0, object arg1)
            {
                OutImpl(Name, Level.Info, string.Format(format, arg0, arg1));
            }

            public void InfoFormat(IFormatProvider provider, string format, params object[] args)
            {
                OutImpl(Name, Level.Info, string.Format(provider, format, args));
            }

            public void InfoFormat(string format, object arg0, object arg1, object arg2)
            {
                OutImpl(Name, Level.Info, string.Format(format, arg0, arg1, arg2));
            }

            public void Warn(Object message)
            {
                OutImpl(Name, Level.Warn, message.ToString());
            }

            public void Warn(Object message, Exception exception)
            {
                OutImpl(Name, Level.Warn, message.ToString(), exception);
            }

            public void WarnFormat(string format, object arg0)
            {
                OutImpl(Name, Level.Warn, string.Format(format, arg0));
            }

            public void WarnFormat(string format, params object[] args)
            {
                OutImpl(Name, Level.Warn, string.Format(format, args));
            }

            public void WarnFormat(string format, object arg0, object arg1)
            {
                OutImpl(Name, Level.Warn, string.Format(format, arg0, arg1));
            }

            public void WarnFormat(IFormatProvider provider, string format, params object[] args)
            {
                OutImpl(Name, Level.Warn, string.Format(provider, format, args));
            }

            public void WarnFormat(string format, object arg0, object arg1, object arg2)
            {
                OutImpl(Name, Level.Warn, string.Format(format, arg0, arg1, arg2));
            }

            #endregion

            #region Core Method

            private void OutImpl(string name, Level lvl, string msg)
            {
                if (IsLevelEnabled(lvl))
                {
                    // The logger holds no writers of its own; output reaches writers only through
                    // the static LogOut.
                    LogManager.LogOut(name, lvl, msg);
                }
            }

            private void OutImpl(string name, Level lvl, string msg, Exception ex)
            {
                if (IsLevelEnabled(lvl))
                {
                    LogManager.LogOut(name, lvl, msg, ex);
                }
            }

            /// <summary>
            /// Both bounds are inclusive and compared by Value; with the defaults Off 0 and All
            /// uint.MaxValue, every named level falls inside the range.
            /// </summary>
            private bool IsLevelEnabled(Level lvl)
            {
                return (lvl >= LevelMin && lvl <= LevelMax);
            }

            #endregion
        }

        #endregion
    }

    #endregion
}
