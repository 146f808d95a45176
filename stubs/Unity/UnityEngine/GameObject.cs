// Stand-in for the Unity engine (UnityEngine.GameObject): a named object holding components in a
// Transform tree, with activation and the lifecycle calls Unity makes on it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        private static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;
        internal bool dontDestroyOnLoad;

        /// <summary>
        /// Any string is accepted here; Unity throws when the tag is not defined in the project's
        /// tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any int is kept here; Unity accepts only layers 0 to 31 and logs an error otherwise.
        /// </summary>
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (var type in components) AddComponent(type);
        }

        private GameObject(string name, bool register)
        {
            this.name = name;
            AddNew(new Transform(), false);
            if (register) Register(this);
        }

        internal GameObject(string name, Transform transform)
        {
            this.name = name;
            AddNew(transform, false);
            Register(this);
        }

        private static void Register(GameObject go)
        {
            lock (all) all.Add(go);
        }

        internal static List<GameObject> All()
        {
            lock (all) return all.Where(g => !g.destroyed).ToList();
        }

        internal static void ForgetAll()
        {
            lock (all) all.Clear();
        }

        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            // A destroyed object ignores the call in this stub; Unity throws
            // MissingReferenceException for it.
            if (active == value || destroyed) return;
            var before = Subtree().Select(g => (g, g.activeInHierarchy)).ToList();
            active = value;
            foreach (var (g, was) in before)
                if (was != g.activeInHierarchy) g.ActivationChanged(!was);
        }

        internal void ActivationChanged(bool nowActive)
        {
            foreach (var c in components.ToList())
            {
                if (c is not Behaviour b) continue;
                if (nowActive)
                {
                    b.EnsureAwake();
                    if (b.enabled && !b.destroyed) b.CallEnable();
                }
                else
                {
                    if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                    if (b.enabled && b.awoken) b.CallDisable();
                }
            }
        }

        internal IEnumerable<GameObject> Subtree()
        {
            yield return this;
            foreach (var child in transform.children.ToList())
                foreach (var g in child.gameObject.Subtree())
                    yield return g;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// RequireComponent on the type is not read, so nothing it names is added, unlike Unity,
        /// which adds the required components first.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            SerializedCopy.InitDefaults(c);
            if (c is Transform t && components.Count > 0)
            {
                // Adding a RectTransform replaces the plain Transform, as in Unity.
                transform.ReplaceWith(t);
                components[0] = t;
                t.gameObject = this;
                return t;
            }
            AddNew(c, true);
            return c;
        }

        private void AddNew(Component c, bool lifecycle)
        {
            c.gameObject = this;
            components.Add(c);
            if (lifecycle && activeInHierarchy && c is Behaviour b)
            {
                b.EnsureAwake();
                if (b.enabled && !b.destroyed && !destroyed) b.CallEnable();
            }
        }

        internal void RemoveComponent(Component c)
        {
            if (c is Behaviour b) b.Teardown(activeInHierarchy);
            components.Remove(c);
            c.destroyed = true;
        }

        internal void DestroyTree()
        {
            foreach (var g in Subtree().Reverse().ToList())
            {
                bool wasActive = g.activeInHierarchy;
                foreach (var c in g.components.ToList())
                {
                    if (c is Behaviour b) b.Teardown(wasActive);
                    c.destroyed = true;
                }
                g.destroyed = true;
            }
            transform.parent?.children.Remove(transform);
            lock (all) all.RemoveAll(g => g.destroyed);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T GetComponentInChildren<T>(bool includeInactive = false)
            => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
            => Subtree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();

        public T GetComponentInParent<T>(bool includeInactive = false)
        {
            for (var t = transform; t != null; t = t.parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                var found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }

        /// <summary>Copies this object, its components and children; see Object.Instantiate.</summary>
        internal GameObject CloneTree(Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyStructure(map);
            copy.name = name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component src) SerializedCopy.CopyFields(src, pair.Value, map);
            copy.transform.SetParent(parent, false);
            foreach (var g in copy.Subtree().ToList())
                lock (all) all.Add(g);
            foreach (var g in copy.Subtree().ToList())
                if (g.activeInHierarchy) g.ActivationChanged(true);
            return copy;
        }

        private GameObject CopyStructure(Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, false) { active = active, tag = tag, layer = layer };
            map[this] = copy;
            copy.components.Clear();
            foreach (var c in components)
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in transform.children)
            {
                var childCopy = child.gameObject.CopyStructure(map);
                childCopy.transform.parentTransform = copy.transform;
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }
    }
}
