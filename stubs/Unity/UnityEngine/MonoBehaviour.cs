// Stand-in for the Unity engine (UnityEngine.MonoBehaviour): coroutines and Invoke, run by the
// frame loop of UnityHost.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<(string method, float at)> invokes = new List<(string, float)>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (gameObject == null || !gameObject.activeInHierarchy || destroyed)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            coroutines.Add(co);
            co.Advance();
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            routine.Stop();
            coroutines.Remove(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var co in coroutines.Where(c => c.Root == routine).ToList()) StopCoroutine(co);
        }

        public void StopAllCoroutines()
        {
            foreach (var co in coroutines.ToList()) co.Stop();
            coroutines.Clear();
        }

        public void Invoke(string methodName, float time) => invokes.Add((methodName, Time.time + time));

        public void CancelInvoke() => invokes.Clear();

        /// <summary>Fires the Invoke calls that are due; run once a frame by UnityHost.</summary>
        internal void RunInvokes()
        {
            for (int i = 0; i < invokes.Count; i++)
            {
                var (method, at) = invokes[i];
                if (at > Time.time) continue;
                invokes.RemoveAt(i--);
                Call(method);
                if (destroyed) return;
            }
        }
    }
}
