/*
 * Singleton front end over BaseLogger. Each method picks a severity and forwards to Write, so the
 * output goes wherever SetLoggerMethod last pointed it.
 */
using System;

namespace PBCommon.Utils
{
    public class PBLogger : BaseLogger
    {
        public static PBLogger Instance { get; } = new PBLogger();

        public void Log(string message) => Write(LogSeverity.Info, message, false);

        public void Error(string message, bool sendTrace) => Write(LogSeverity.Error, message, sendTrace);

        /// <summary>
        /// Logs exception.ToString(), which carries the type, the message and the stack trace.
        /// </summary>
        public void Error(Exception exception, bool sendTrace) => Error(exception.ToString(), sendTrace);

        public void ErrorWithFunctionName(Exception exception, bool sendTrace, string functionName) =>
            Error($"[{functionName}] {exception}", sendTrace);
    }
}
