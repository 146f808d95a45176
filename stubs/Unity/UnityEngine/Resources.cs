// Stand-in for the Unity engine (UnityEngine.Resources): loads what a host registered with
// Register, else the project's files under the Resources folder beside the program: a
// ScriptableObject from "<path>.asset" (the JSON of its serialized fields, m_Script naming its
// class; a reference to another asset is its path), a TextAsset from "<path>.txt" or "<path>.json", a blank Sprite from
// "<path>.png" and a silent AudioClip from "<path>.wav"; null where the project ships no such asset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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

        public static Object Load(string path, Type type)
        {
            lock (assets)
                if (assets.TryGetValue(path, out var a))
                    return a;
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (typeof(ScriptableObject).IsAssignableFrom(type) && File.Exists(file + ".asset"))
            {
                var json = File.ReadAllText(file + ".asset");
                var asset = ScriptableObject.CreateInstance(Script(json) ?? type, json);
                asset.name = Path.GetFileName(path);
                return asset;
            }
            // Art and sound ship as blank placeholders: the file's presence is the asset.
            if (type == typeof(Sprite) && File.Exists(file + ".png"))
                return Sprite.Create(new Texture2D(1, 1) { name = Path.GetFileName(path) }, new Rect(0, 0, 1, 1), Vector2.zero);
            if (type == typeof(AudioClip) && File.Exists(file + ".wav"))
                return new AudioClip { name = Path.GetFileName(path) };
            foreach (var extension in new[] { ".txt", ".json" })
                if (type.IsAssignableFrom(typeof(TextAsset)) && File.Exists(file + extension))
                    return new TextAsset(File.ReadAllText(file + extension)) { name = Path.GetFileName(path) };
            return null;
        }

        /// <summary>The class an asset file names (m_Script), as Unity's asset files do; null if none.</summary>
        private static Type Script(string json)
        {
            using var doc = System.Text.Json.JsonDocument.Parse(json);
            return doc.RootElement.TryGetProperty("m_Script", out var script)
                ? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(script.GetString())).FirstOrDefault(t => t != null)
                : null;
        }

        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
    }

    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }
}
