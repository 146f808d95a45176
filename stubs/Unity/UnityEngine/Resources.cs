// Stand-in for the Unity engine (UnityEngine.Resources): the project ships no assets here, so a
// load finds only what a host registered with Register.
using System.Collections.Generic;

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

        public static T Load<T>(string path) where T : Object
        {
            lock (assets) return assets.TryGetValue(path, out var a) ? a as T : null;
        }

        public static Object Load(string path)
        {
            lock (assets) return assets.TryGetValue(path, out var a) ? a : null;
        }

        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
    }

    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress => isDone ? 1f : 0f;
    }
}
