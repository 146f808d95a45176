// Stand-in for the Unity engine (UnityEngine.PlayerPrefs): kept in memory for the process.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        public static void SetString(string key, string value) => Set(key, value);

        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);

        public static void SetInt(string key, int value) => Set(key, value);

        public static void Save() { }

        private static void Set(string key, object value)
        {
            lock (values) values[key] = value;
        }

        private static T Get<T>(string key, T defaultValue)
        {
            lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }
    }
}
