// Stand-in for the Unity engine (UnityEngine.ScriptableObject): an asset class; CreateInstance
// calls its Awake and OnEnable, as Unity does on load.
using System;

namespace UnityEngine
{
    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            Behaviour.Find(type, "Awake")?.Invoke(so, null);
            Behaviour.Find(type, "OnEnable")?.Invoke(so, null);
            return so;
        }
    }
}
