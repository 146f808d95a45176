// Stand-in for the DOTween package's UI module (DG.Tweening.DOTweenModuleUI): fades of UI
// elements and moves of a RectTransform's anchored position.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static partial class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
            => new Tweener(target, duration, () =>
            {
                float start = target.alpha;
                return t => target.alpha = Mathf.LerpUnclamped(start, endValue, t);
            });

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
            => new Tweener(target, duration, () =>
            {
                float start = target.color.a;
                return t =>
                {
                    var c = target.color;
                    c.a = Mathf.LerpUnclamped(start, endValue, t);
                    target.color = c;
                };
            });

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
            => new Tweener(target, duration, () =>
            {
                var start = target.anchoredPosition;
                return t =>
                {
                    var p = Vector2.LerpUnclamped(start, endValue, t);
                    target.anchoredPosition = new Vector2(ShortcutExtensions.Snap(p.x, snapping), ShortcutExtensions.Snap(p.y, snapping));
                };
            });

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
            => new Tweener(target, duration, () =>
            {
                float start = target.anchoredPosition.x;
                return t => target.anchoredPosition = new Vector2(ShortcutExtensions.Snap(Mathf.LerpUnclamped(start, endValue, t), snapping), target.anchoredPosition.y);
            });

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
            => new Tweener(target, duration, () =>
            {
                float start = target.anchoredPosition.y;
                return t => target.anchoredPosition = new Vector2(target.anchoredPosition.x, ShortcutExtensions.Snap(Mathf.LerpUnclamped(start, endValue, t), snapping));
            });
    }
}
