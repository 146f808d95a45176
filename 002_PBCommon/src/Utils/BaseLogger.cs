using System;

namespace PBCommon.Utils
{
    /// <summary>
    /// Holds the process-wide log outputs. A null warning or error method falls back to the log
    /// method; captureTrace (if set) sees every message with its severity.
    /// </summary>
    public abstract class BaseLogger
    {
        private static Action<string> _logMethod;
        private static Action<string> _warningMethod;
        private static Action<string> _errorMethod;
        private static Action<LogSeverity, string, bool> _captureTrace;

        public static void SetLoggerMethod(
            Action<string> logMethod,
            Action<string> warningMethod,
            Action<string> errorMethod,
            Action<LogSeverity, string, bool> captureTrace)
        {
            _logMethod = logMethod;
            _warningMethod = warningMethod;
            _errorMethod = errorMethod;
            _captureTrace = captureTrace;
        }

        protected static void Write(LogSeverity severity, string message, bool sendTrace)
        {
            var method = severity switch
            {
                LogSeverity.Error => _errorMethod ?? _logMethod,
                LogSeverity.Warning => _warningMethod ?? _logMethod,
                _ => _logMethod
            };
            method?.Invoke(message);
            _captureTrace?.Invoke(severity, message, sendTrace);
        }
    }
}
