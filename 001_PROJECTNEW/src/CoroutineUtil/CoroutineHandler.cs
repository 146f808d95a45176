using System.Collections;
using UnityEngine;

namespace CoroutineUtil
{
    /// <summary>
    /// Runs coroutines for code that is not a MonoBehaviour, or that may be disabled while the
    /// coroutine runs, on one CH host object kept across scenes.
    /// </summary>
    public static class CoroutineHandler
    {
        private static CH host;

        private static CH Host
        {
            get
            {
                if (host == null)
                {
                    var go = new GameObject("CoroutineHandler");
                    Object.DontDestroyOnLoad(go);
                    host = go.AddComponent<CH>();
                }

                return host;
            }
        }

        public static Coroutine RunCoroutine(IEnumerator routine) => Host.StartCoroutine(routine);

        public static void StopCoroutine(Coroutine routine)
        {
            if (routine != null && host != null)
                host.StopCoroutine(routine);
        }
    }
}
