// Stand-in for the DOTween package (DG.Tweening.Tween): a timed change run by the frame loop
// (UnityHost.Step); it waits its delay, moves over its duration with its ease, loops, then calls
// OnComplete and is killed.
using System;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum LoopType { Restart, Yoyo, Incremental }

    public abstract partial class Tween
    {
        internal object target;
        internal UnityEngine.GameObject link;
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;
        internal bool active = true;
        internal bool playing = true;
        internal bool completed;
        internal bool started;
        internal bool sequenced;
        internal float delayElapsed;
        internal float elapsed;
        internal TweenCallback onComplete;
        internal TweenCallback onKill;

        /// <summary>Duration of all loops; infinite loops count as one.</summary>
        internal float FullDuration => duration * (loops < 0 ? 1 : loops);

        /// <summary>Sets the tween to the state it has at the given time from its start (after its delay).</summary>
        internal abstract void Goto(float time);

        internal void Update(float deltaTime)
        {
            if (!active || !playing || completed) return;
            if (delayElapsed < delay)
            {
                delayElapsed += deltaTime;
                if (delayElapsed < delay) return;
                deltaTime = delayElapsed - delay;
            }
            elapsed += deltaTime;
            bool done = loops >= 0 && elapsed >= FullDuration;
            Goto(done ? FullDuration : elapsed);
            if (done) Finish();
        }

        internal void Finish()
        {
            completed = true;
            onComplete?.Invoke();
            if (!sequenced) Kill(false);
        }

        internal void Kill(bool complete)
        {
            if (!active) return;
            if (complete && !completed)
            {
                Goto(FullDuration);
                completed = true;
                onComplete?.Invoke();
            }
            active = false;
            DOTween.Remove(this);
            onKill?.Invoke();
        }

        /// <summary>Position inside the current loop (0..duration), reversed on the way back of a yoyo loop.</summary>
        internal float LoopPosition(float time)
        {
            if (duration <= 0f) return 1f;
            int loop = (int)Math.Floor(time / duration);
            float pos = time - loop * duration;
            if (loops >= 0 && loop >= loops)
            {
                loop = loops - 1;
                pos = duration;
            }
            bool back = loopType == LoopType.Yoyo && loop % 2 == 1;
            return back ? duration - pos : pos;
        }
    }
}
