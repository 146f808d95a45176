// Stand-in for the Unity engine (UnityEngine.ScriptableObject): an asset class; CreateInstance
// and Resources.Load call its Awake and OnEnable, as Unity does on load.
using System;

namespace UnityEngine
{
    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type) => CreateInstance(type, null);

        /// <summary>Creates the asset with its serialized fields read from JSON, before Awake and OnEnable.</summary>
        internal static ScriptableObject CreateInstance(Type type, string json)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            SerializedCopy.InitDefaults(so);
            if (json != null) JsonUtility.FromJsonOverwrite(json, so);
            Behaviour.Find(type, "Awake")?.Invoke(so, null);
            Behaviour.Find(type, "OnEnable")?.Invoke(so, null);
            return so;
        }
    }
}
