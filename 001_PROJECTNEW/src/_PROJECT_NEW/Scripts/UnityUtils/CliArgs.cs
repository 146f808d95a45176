using System;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// The client's command-line arguments, given by the lobby as "key=value" pairs like the
    /// bridge's.
    /// </summary>
    public static class CliArgs
    {
        public const string Mode = "mode";
        public const string AppVersion = "app_version";
        public const string PipeName = "pipe_name";

        /// <summary>
        /// The lobby app's version; the Unity player's own version when none was given.
        /// </summary>
        public static string CurrentAppVersion => Get(AppVersion) ?? Application.version;

        /// <summary>
        /// The environment the client runs in, "prod" when no mode was given, as the bridge
        /// reports it.
        /// </summary>
        public static string GetAppEnvironment() => Get(Mode) ?? "prod";

        /// <summary>
        /// The value of the key=VALUE argument on the command line, or null.
        /// </summary>
        public static string Get(string key)
        {
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                if (arg.StartsWith(key + "="))
                {
                    return arg.Substring(key.Length + 1);
                }
            }
            return null;
        }
    }
}
