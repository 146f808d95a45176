// Stand-in for the DOTween package (DG.Tweening.Tweener): a tween of one value; its start value
// is read when it first runs, and each frame it sets the eased value between start and end.
using System;

namespace DG.Tweening
{
    public partial class Tweener : Tween
    {
        private readonly Func<Action<float>> setup;
        private Action<float> apply;

        /// <param name="setup">Reads the start value and gives the setter for an eased progress (0..1, may overshoot).</param>
        internal Tweener(object target, float duration, Func<Action<float>> setup)
        {
            this.target = target;
            this.duration = duration;
            this.setup = setup;
            DOTween.Add(this);
        }

        internal override void Goto(float time)
        {
            if (!started)
            {
                started = true;
                apply = setup();
            }
            float pos = LoopPosition(time);
            apply(EaseCurve.Evaluate(ease, duration <= 0f ? 1f : pos / duration));
        }
    }
}
