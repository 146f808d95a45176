// Stand-in for the Unity engine (UnityEngine.Behaviour): a component that can be enabled, and
// receives the lifecycle calls (Awake, OnEnable, Start, Update, OnDisable, OnDestroy) that Unity
// finds by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Behaviour : Component
    {
        [SerializeField] private bool m_Enabled = true;
        internal bool awoken;
        internal bool started;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (gameObject == null || !awoken || !gameObject.activeInHierarchy) return;
                if (value) CallEnable(); else CallDisable();
            }
        }

        public bool isActiveAndEnabled => m_Enabled && !destroyed && gameObject != null && gameObject.activeInHierarchy;

        internal void EnsureAwake()
        {
            if (awoken) return;
            awoken = true;
            Call("Awake");
        }

        internal void CallEnable() => Call("OnEnable");
        internal void CallDisable() => Call("OnDisable");

        internal void Teardown(bool wasActive)
        {
            if (this is MonoBehaviour mb) mb.StopAllCoroutines();
            if (wasActive && m_Enabled && awoken) CallDisable();
            if (awoken) Call("OnDestroy");
        }

        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls the named parameterless message method, as Unity does, if the class has one.</summary>
        internal void Call(string message)
        {
            var method = Find(GetType(), message);
            if (method == null) return;
            try
            {
                method.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        internal static MethodInfo Find(Type type, string message)
        {
            lock (methods)
            {
                if (methods.TryGetValue((type, message), out var found)) return found;
                for (var t = type; t != null && found == null && t != typeof(Behaviour); t = t.BaseType)
                    found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, Type.EmptyTypes, null);
                methods[(type, message)] = found;
                return found;
            }
        }
    }
}
