/*
 * Writes a message for a named log at a given level, optionally with an exception.
 */
using System;

namespace Core.Logging
{
    public interface ILogWriter
    {
        void LogOut(string logName, Level lvl, string message);
        void LogOut(string logName, Level lvl, string message, Exception ex);
    }
}
