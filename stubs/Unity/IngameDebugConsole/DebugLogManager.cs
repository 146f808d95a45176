// Stand-in for the In-game Debug Console package (IngameDebugConsole): the manager keeps every
// Unity log message as an entry of its list view, and DebugLogConsole runs the static
// [ConsoleMethod] commands by name, as typing them in the console does. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace IngameDebugConsole
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class ConsoleMethodAttribute : Attribute
    {
        public ConsoleMethodAttribute(string command, string description)
        {
            Command = command;
            Description = description;
        }

        public string Command { get; }
        public string Description { get; }
    }

    public partial class DebugLogEntry
    {
        public string logString;
        public string stackTrace;
        public Sprite logTypeSpriteRepresentation;
    }

    public partial class DebugLogRecycledListView : MonoBehaviour
    {
        public List<DebugLogEntry> Entries { get; } = new List<DebugLogEntry>();
    }

    public partial class DebugLogManager : MonoBehaviour
    {
        public static DebugLogManager Instance { get; private set; }

        private DebugLogRecycledListView listView;

        public Transform LogsContainerTransform => listView.transform;

        private void Awake()
        {
            Instance = this;
            listView = GetComponent<DebugLogRecycledListView>();
            if (listView == null) listView = gameObject.AddComponent<DebugLogRecycledListView>();
            Application.logMessageReceived += ReceivedLog;
        }

        private void OnDestroy()
        {
            Application.logMessageReceived -= ReceivedLog;
            if (Instance == this) Instance = null;
        }

        private void ReceivedLog(string logString, string stackTrace, LogType logType)
        {
            string icon = logType == LogType.Log ? "InfoIcon" : logType == LogType.Warning ? "WarningIcon" : "ErrorIcon";
            listView.Entries.Add(new DebugLogEntry { logString = logString, stackTrace = stackTrace, logTypeSpriteRepresentation = new Sprite { name = icon } });
        }
    }

    public static partial class DebugLogConsole
    {
        /// <summary>Runs the parameterless static method whose [ConsoleMethod] has this command.</summary>
        public static void ExecuteCommand(string command)
        {
            MethodInfo method = null;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // As the package does, assemblies whose types can't all be read are skipped.
                try
                {
                    method ??= assembly.GetTypes()
                        .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        .FirstOrDefault(m => m.GetCustomAttributes<ConsoleMethodAttribute>().Any(a => a.Command == command.Trim()));
                }
                catch (Exception) { }
            }
            if (method == null) Debug.LogWarning("Can't find command: " + command);
            else method.Invoke(null, null);
        }
    }
}
