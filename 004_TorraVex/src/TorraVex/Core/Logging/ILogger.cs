/*
 * Logging contract where callers can check IsEnabled for a level before building a formatted
 * message with an optional exception.
 */
using System;

namespace TorraVex.Core.Logging
{
    public interface ILogger
    {
        bool IsEnabled(LogLevel level);

        void Log(LogLevel level, Exception exception, string format, params object[] args);
    }

    public enum LogLevel
    {
        /// <summary>
        /// Levels rise in severity from Debug at 0 to Fatal at 4.
        /// </summary>
        Debug = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        Fatal = 4
    }
}
