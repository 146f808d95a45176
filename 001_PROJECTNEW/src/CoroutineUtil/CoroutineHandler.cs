using System.Collections;
using UnityEngine;

namespace CoroutineUtil
{
    /// <summary>
    /// Runs coroutines for code that is not a MonoBehaviour, or that may be disabled while the
    /// coroutine runs, on one CoroutineHost object kept across scenes.
    /// </summary>
    public static class CoroutineHandler
    {
        private static CoroutineHost host;

        private static CoroutineHost Host
        {
            get
            {
                if (host == null)
                {
                    var go = new GameObject("CoroutineHandler");
                    Object.DontDestroyOnLoad(go);
                    host = go.AddComponent<CoroutineHost>();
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
