// Stand-in for the DOTween package (DG.Tweening.TweenExtensions): controls of a running tween.
namespace DG.Tweening
{
    public static partial class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false) => t?.Kill(complete);

        public static bool IsActive(this Tween t) => t != null && t.active;

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null) t.playing = true;
            return t;
        }
    }
}
