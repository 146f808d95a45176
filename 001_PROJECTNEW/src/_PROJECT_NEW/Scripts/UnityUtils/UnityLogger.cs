/*
 * Puts the Unity console behind one shared instance, with caller-name prefixes and optional Sentry
 * reporting for errors; plain logs and warnings go to the console only.
 */
using System;
using System.Runtime.CompilerServices;
using Sentry;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// The client's logger: writes to the Unity console, and errors marked for Sentry to Sentry too.
    /// </summary>
    public class UnityLogger
    {
        public static UnityLogger Instance { get; } = new UnityLogger();

        public void Log(string message, bool shouldSendToSentry = false) => Debug.Log(message);

        /// <summary>
        /// CallerMemberName fills memberName with the calling method's name, so a call from Start
        /// logs "[Start] message".
        /// </summary>
        public void LogWithFunctionName(string message, [CallerMemberName] string memberName = "")
            => Log($"[{memberName}] {message}");

        public void Warn(string message) => Debug.LogWarning(message);

        public void Error(string message, bool shouldSendToSentry = false)
        {
            Debug.LogError(message);
            if (shouldSendToSentry) SentrySdk.CaptureMessage(message, SentryLevel.Error);
        }

        public void Error(Exception exception, bool shouldSendToSentry = false)
        {
            // Calls the string overload without the flag, so the text reaches only the console and
            // Sentry gets just the one exception event below.
            Error(exception.ToString());
            if (shouldSendToSentry) SentrySdk.CaptureException(exception);
        }

        public void ErrorWithFunctionName(Exception exception, [CallerMemberName] string memberName = "")
            => Error($"[{memberName}] {exception}");
    }
}
