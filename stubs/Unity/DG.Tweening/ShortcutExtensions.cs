// Stand-in for the DOTween package (DG.Tweening.ShortcutExtensions): tweens of a Transform, and
// DOKill for any component.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public static partial class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, float endValue, float duration)
            => target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
            => new Tweener(target, duration, () =>
            {
                var start = target.localScale;
                return t => target.localScale = Vector3.LerpUnclamped(start, endValue, t);
            });

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
            => new Tweener(target, duration, () =>
            {
                float start = target.localPosition.x;
                return t =>
                {
                    var p = target.localPosition;
                    p.x = Snap(Mathf.LerpUnclamped(start, endValue, t), snapping);
                    target.localPosition = p;
                };
            });

        /// <summary>Rotates through the Euler angles from the start value to endValue (FastBeyond360 keeps full turns).</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
            => new Tweener(target, duration, () =>
            {
                var start = target.eulerAngles;
                var end = endValue;
                // WorldAxisAdd and LocalAxisAdd are treated like FastBeyond360 here, turning to
                // endValue as absolute Euler angles, whereas DOTween adds endValue to the current
                // rotation in world or local axes.
                if (mode == RotateMode.Fast)
                    end = new Vector3(Shortest(start.x, end.x), Shortest(start.y, end.y), Shortest(start.z, end.z));
                return t => target.rotation = Quaternion.Euler(Vector3.LerpUnclamped(start, end, t));
            });

        public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);

        internal static float Snap(float value, bool snapping) => snapping ? MathF.Round(value) : value;

        private static float Shortest(float from, float to)
        {
            float delta = Mathf.Repeat(to - from, 360f);
            return from + (delta > 180f ? delta - 360f : delta);
        }
    }
}
