// Stand-in for the Unity engine (UnityEngine.Component): something held by a GameObject.
using System;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject
        {
            get => gameObjectRef;
            internal set => gameObjectRef = value;
        }

        public Transform transform => gameObjectRef?.transform;

        public override string name
        {
            get => gameObjectRef?.name;
            set => gameObjectRef.name = value;
        }

        public T GetComponent<T>() => gameObjectRef.GetComponent<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => gameObjectRef.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObjectRef.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>(bool includeInactive = false) => gameObjectRef.GetComponentInParent<T>(includeInactive);
    }
}
