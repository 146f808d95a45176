// Stand-in for the DOTween package (DG.Tweening.Sequence): tweens and callbacks placed on one
// time line and played in order.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed partial class Sequence : Tween
    {
        private readonly List<(float at, Tween tween, TweenCallback callback)> items = new List<(float, Tween, TweenCallback)>();
        private float lastAppendAt;
        private float lastTime = -1f;

        internal Sequence()
        {
            ease = Ease.Linear;
            DOTween.Add(this);
        }

        public Sequence Insert(float at, Tween tween)
        {
            DOTween.Remove(tween);
            tween.sequenced = true;
            items.Add((at, tween, null));
            duration = Math.Max(duration, at + tween.delay + tween.FullDuration);
            return this;
        }

        public Sequence InsertCallback(float at, TweenCallback callback)
        {
            items.Add((at, null, callback));
            duration = Math.Max(duration, at);
            return this;
        }

        public Sequence Append(Tween tween)
        {
            lastAppendAt = duration;
            return Insert(duration, tween);
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        /// <summary>
        /// The sequence's own ease is never applied here, since LoopPosition maps time straight
        /// onto the children, whereas DOTween eases a whole sequence's time line when SetEase is
        /// called on it.
        /// </summary>
        internal override void Goto(float time)
        {
            started = true;
            float t = LoopPosition(time);
            if (t < lastTime) lastTime = -1f;
            foreach (var (at, tween, callback) in items)
            {
                if (callback != null)
                {
                    if (at > lastTime && at <= t) callback();
                    continue;
                }
                float local = t - at - tween.delay;
                if (local < 0f || !tween.active) continue;
                bool done = local >= tween.FullDuration;
                tween.Goto(done ? tween.FullDuration : local);
                if (done && !tween.completed) tween.Finish();
            }
            lastTime = t;
        }

        internal void KillChildren()
        {
            foreach (var item in items)
                if (item.tween != null) item.tween.active = false;
        }
    }
}
