// Stand-in for the PimDeWitte.UnityMainThreadDispatcher package: actions queued from any thread
// run on the main thread in the next frame of UnityHost's loop.
using System;
using System.Collections.Concurrent;
using UnityEngine;

namespace PimDeWitte.UnityMainThreadDispatcher
{
    public partial class UnityMainThreadDispatcher : MonoBehaviour
    {
        private static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
        private static UnityMainThreadDispatcher instance;
        private static readonly object gate = new object();

        public static UnityMainThreadDispatcher Instance()
        {
            lock (gate)
            {
                if (instance == null)
                    instance = new GameObject("UnityMainThreadDispatcher").AddComponent<UnityMainThreadDispatcher>();
                return instance;
            }
        }

        // As the package's own Awake: the dispatcher outlives scene loads.
        private void Awake() => DontDestroyOnLoad(gameObject);

        public void Enqueue(Action action) => queue.Enqueue(action);

        public static void Dispatch(Action action) => Instance().Enqueue(action);

        internal static void RunQueued()
        {
            while (queue.TryDequeue(out var action))
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}
