// Stand-in for the Unity engine (UnityEngine.Resources): loads what a host registered with
// Register, else the project's files under the Resources folder beside the program: a
// ScriptableObject from "<path>.asset" (the JSON of its serialized fields), a TextAsset from
// "<path>.txt" or "<path>.json"; null where the project ships no such asset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static partial class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Makes an asset loadable under a path, as if the project shipped it there.</summary>
        public static void Register(string path, Object asset)
        {
            lock (assets) assets[path] = asset;
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path) => Load(path, typeof(Object));

        private static Object Load(string path, Type type)
        {
            lock (assets)
                if (assets.TryGetValue(path, out var a))
                    return a;
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (typeof(ScriptableObject).IsAssignableFrom(type) && File.Exists(file + ".asset"))
            {
                var asset = ScriptableObject.CreateInstance(type, File.ReadAllText(file + ".asset"));
                asset.name = Path.GetFileName(path);
                return asset;
            }
            foreach (var extension in new[] { ".txt", ".json" })
                if (type.IsAssignableFrom(typeof(TextAsset)) && File.Exists(file + extension))
                    return new TextAsset(File.ReadAllText(file + extension)) { name = Path.GetFileName(path) };
            return null;
        }

        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
    }

    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }
}
