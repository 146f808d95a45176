// Stand-in for the DOTween package (DG.Tweening.DOTween): the list of running tweens that the
// frame loop updates.
using System.Collections.Generic;
using System.Linq;

namespace DG.Tweening
{
    public static partial class DOTween
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        public static Sequence Sequence() => new Sequence();

        public static int KillAll(bool complete = false)
        {
            var all = Snapshot();
            foreach (var t in all) t.Kill(complete);
            return all.Count;
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            var matching = Snapshot().Where(t => Equals(t.target, targetOrId)).ToList();
            foreach (var t in matching) t.Kill(complete);
            return matching.Count;
        }

        internal static void Add(Tween t)
        {
            lock (tweens) tweens.Add(t);
        }

        internal static void Remove(Tween t)
        {
            lock (tweens) tweens.Remove(t);
            if (t is Sequence s && !t.active) s.KillChildren();
        }

        private static List<Tween> Snapshot()
        {
            lock (tweens) return tweens.ToList();
        }

        /// <summary>Runs one frame of every running tween (called by UnityHost.Step).</summary>
        internal static void UpdateAll(float deltaTime)
        {
            foreach (var t in Snapshot())
            {
                // Safe mode: a tween whose target object was destroyed is killed silently.
                if ((t.target is UnityEngine.Object o && !o) || (t.link is not null && !t.link))
                {
                    t.active = false;
                    Remove(t);
                    continue;
                }
                try
                {
                    t.Update(deltaTime);
                }
                catch (System.Exception e)
                {
                    // A tween whose value or callback throws is logged and killed, and the frame goes on.
                    UnityEngine.Debug.LogException(e);
                    t.active = false;
                    Remove(t);
                }
            }
        }
    }
}
