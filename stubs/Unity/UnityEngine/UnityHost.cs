// Stand-in for the Unity engine's player loop. Not a Unity API: the host program and the tests
// run frames with Step; a frame runs the actions queued for the main thread, Start for new
// behaviours, Update, due Invoke calls, coroutines, DOTween tweens, coroutines waiting for the
// frame's end, then the destroys of the frame.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace UnityEngine
{
    public static partial class UnityHost
    {
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly List<Object> destroyQueue = new List<Object>();

        /// <summary>Runs one frame that lasts deltaTime seconds.</summary>
        public static void Step(float deltaTime)
        {
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime;
            Time.time += Time.deltaTime;
            Time.frameCount++;

            PimDeWitte.UnityMainThreadDispatcher.UnityMainThreadDispatcher.RunQueued();
            var behaviours = GameObject.All().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (var b in behaviours)
            {
                if (!b.isActiveAndEnabled || b.started) continue;
                b.started = true;
                b.Call("Start");
            }
            Each(behaviours, b => b.started && b.isActiveAndEnabled, b => b.Call("Update"));
            Each(behaviours, b => !b.destroyed, b => b.RunInvokes());
            Each(behaviours, b => !b.destroyed, b => Resume(b, false));
            DG.Tweening.DOTween.UpdateAll(Time.deltaTime);
            Each(behaviours, b => !b.destroyed, b => Resume(b, true));
            RunDestroys();
        }

        /// <summary>Runs frames of the given length until the given game time has passed.</summary>
        public static void Run(float seconds, float deltaTime = 1f / 60f)
        {
            for (float t = 0f; t < seconds; t += deltaTime) Step(deltaTime);
        }

        /// <summary>Destroys every object, stops all tweens and clears pending work (for tests).</summary>
        public static void Reset()
        {
            foreach (var go in GameObject.All().Where(g => g.transform.parent == null)) Object.DestroyNow(go);
            GameObject.ForgetAll();
            DG.Tweening.DOTween.KillAll();
            lock (destroyQueue) destroyQueue.Clear();
        }

        /// <summary>
        /// Sets a serialized field (public or [SerializeField], declared on the type or a base type)
        /// as a scene or asset file would; returns the target.
        /// </summary>
        public static T Wire<T>(T target, string field, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var f = type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                                             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (f == null) continue;
                if (!f.IsPublic && !System.Attribute.IsDefined(f, typeof(SerializeField)))
                    throw new System.ArgumentException($"{type.Name}.{field} is not serialized");
                f.SetValue(target, value);
                return target;
            }
            throw new System.ArgumentException($"{target.GetType().Name} has no field {field}");
        }

        private static void Each(List<MonoBehaviour> behaviours, System.Func<MonoBehaviour, bool> when, System.Action<MonoBehaviour> run)
        {
            foreach (var b in behaviours)
                if (when(b)) run(b);
        }

        private static void Resume(MonoBehaviour b, bool endOfFrame)
        {
            foreach (var co in b.coroutines.ToList())
                if (!co.finished && co.Ready(endOfFrame)) co.Advance();
        }

        internal static void QueueDestroy(Object obj)
        {
            lock (destroyQueue) destroyQueue.Add(obj);
        }

        private static void RunDestroys()
        {
            List<Object> due;
            lock (destroyQueue)
            {
                due = destroyQueue.ToList();
                destroyQueue.Clear();
            }
            foreach (var obj in due) Object.DestroyNow(obj);
        }
    }
}
