// Stand-in for the Unity engine (UnityEngine.Application). persistentDataPath is the folder named
// by the UNITY_PERSISTENT_DATA_PATH setting, else a folder under the temp folder.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        /// <summary>
        /// Only exceptions carry a stack trace here, and other messages get an empty one; Unity by
        /// default also sends a trace for ordinary logs.
        /// </summary>
        internal static void RaiseLogMessage(object message, string level)
            => logMessageReceived?.Invoke(message?.ToString(), (message as Exception)?.StackTrace ?? "", Enum.Parse<LogType>(level));

        private static string dataPath;

        public static string productName { get; set; } = "PROJECTNEW";
        public static string version { get; set; } = "1.0.0";
        /// <summary>
        /// Fixed value: this stub always reports that it is playing outside the editor.
        /// </summary>
        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static bool runInBackground { get; set; }

        public static RuntimePlatform platform =>
            OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
            : RuntimePlatform.LinuxPlayer;

        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null)
                {
                    var path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                    if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), productName);
                    Directory.CreateDirectory(path);
                    dataPath = path;
                }
                return dataPath;
            }
        }
    }
}
