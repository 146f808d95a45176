// Stand-in for the Unity engine (UnityEngine.Debug): the log calls print to the console and raise
// Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public static partial class Debug
    {
        public static bool isDebugBuild => true;

        public static void Log(object message) => Write("Log", message);
        public static void LogWarning(object message) => Write("Warning", message);
        public static void LogError(object message) => Write("Error", message);
        /// <summary>
        /// Ignores context, which Unity uses to link the log entry to that object.
        /// </summary>
        public static void LogError(object message, Object context) => Write("Error", message);
        public static void LogException(Exception exception) => Write("Exception", exception);

        private static void Write(string level, object message)
        {
            var line = $"[{level}] {message}";
            if (level == "Log") Console.Out.WriteLine(line);
            else Console.Error.WriteLine(line);
            Application.RaiseLogMessage(message, level);
        }
    }
}
