/*
 * Static logging facade over log4net with five named loggers: Info, Warning, Debug, Error and
 * RunInfo. Each is exposed through three overloads taking an exception, a message, or both. A
 * logger is looked up by name from LogManager on first use and cached in its own static field, so
 * the appenders and levels configured for those names decide where entries go. RunInfo writes at
 * Info level but under its own logger name, which lets configuration route it apart from Info.
 */
using log4net;
using log4net.Config;
using System;

namespace Helpers
{
    public class Log4NetHelper
    {
        private static ILog _infoLog;
        /// <summary>
        /// The null check and assignment are not locked, so concurrent first calls may both call
        /// GetLogger. log4net returns the same logger for the same name, so the cached value is the
        /// same either way.
        /// </summary>
        private static ILog InfoLogger { get { if (_infoLog == null) _infoLog = LogManager.GetLogger("Info"); return _infoLog; } }
        public static void Info(Exception ex)
        {
            InfoLogger.Info(ex);
        }
        public static void Info(string msg)
        {
            InfoLogger.Info(msg);
        }
        public static void Info(string msg, Exception ex)
        {
            InfoLogger.Info(msg, ex);
        }
        private static ILog _warningLog;
        private static ILog WarningLogger { get { if (_warningLog == null) _warningLog = LogManager.GetLogger("Warning"); return _warningLog; } }
        public static void Warning(Exception ex)
        {
            WarningLogger.Warn(ex);
        }
        public static void Warning(string msg)
        {
            WarningLogger.Warn(msg);
        }
        public static void Warning(string msg, Exception ex)
        {
            WarningLogger.Warn(msg, ex);
        }
        private static ILog _debugLog;
        private static ILog DebugLogger { get { if (_debugLog == null) _debugLog = LogManager.GetLogger("Debug"); return _debugLog; } }
        public static void Debug(Exception ex)
        {
            DebugLogger.Debug(ex);
        }
        public static void Debug(string msg)
        {
            DebugLogger.Debug(msg);
        }
        public static void Debug(string msg, Exception ex)
        {
            DebugLogger.Debug(msg, ex);
        }
        private static ILog _errorLog;
        private static ILog ErrorLogger { get { if (_errorLog == null) _errorLog = LogManager.GetLogger("Error"); return _errorLog; } }
        public static void Error(Exception ex)
        {
            ErrorLogger.Error(ex);
        }
        public static void Error(string msg)
        {
            ErrorLogger.Error(msg);
        }
        public static void Error(string msg, Exception ex)
        {
            ErrorLogger.Error(msg, ex);
        }
        private static ILog _runinfoLog;
        private static ILog RunInfoLogger { get { if (_runinfoLog == null) _runinfoLog = LogManager.GetLogger("RunInfo"); return _runinfoLog; } }
        public static void RunInfo(Exception ex)
        {
            RunInfoLogger.Info(ex);
        }
        public static void RunInfo(string msg)
        {
            RunInfoLogger.Info(msg);
        }
        public static void RunInfo(string msg, Exception ex)
        {
            RunInfoLogger.Info(msg, ex);
        }
    }
}
