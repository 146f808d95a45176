// Stand-in for the Unity engine (UnityEngine.Object): names, the destroyed state that compares
// equal to null, Instantiate and Destroy.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        private static int nextId;
        private int instanceId = NewId();
        internal bool destroyed;
        private string objectName;

        public virtual string name
        {
            get => objectName;
            set => objectName = value;
        }

        public int GetInstanceID() => instanceId;

        public override string ToString() => $"{name} ({GetType().FullName})";

        public override bool Equals(object other) => other is Object o ? this == o : other == null && !IsAlive(this);

        public override int GetHashCode() => instanceId;

        private static bool IsAlive(Object o) => (object)o != null && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null || (object)b == null || a.destroyed || b.destroyed)
                return !IsAlive(a) && !IsAlive(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => IsAlive(o);

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);

        private static Object Clone(Object original, Transform parent)
        {
            if (!IsAlive(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
                return go.CloneTree(parent);
            if (original is Component c)
            {
                var copyGo = c.gameObject.CloneTree(parent);
                int index = c.gameObject.components.IndexOf(c);
                return copyGo.components[index];
            }
            var copy = (Object)original.MemberwiseClone();
            copy.instanceId = NewId();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        private static int NewId() => System.Threading.Interlocked.Increment(ref nextId);

        /// <summary>Destroys the object at the end of the current (or next) frame, as Unity does.</summary>
        public static void Destroy(Object obj)
        {
            if (IsAlive(obj)) UnityHost.QueueDestroy(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (!IsAlive(obj)) return;
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Component c) c.gameObject.RemoveComponent(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T FindObjectOfType<T>(bool includeInactive) where T : Object
            => FindObjectsOfType<T>(includeInactive).FirstOrDefault();

        public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
        {
            var found = new List<T>();
            foreach (var go in GameObject.All())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                if (go is T asT) found.Add(asT);
                found.AddRange(go.components.OfType<T>());
            }
            return found.ToArray();
        }
    }
}
