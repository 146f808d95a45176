/*
 * Scales this transform with DOTween on pointer enter, exit and press. Start records the resting
 * scale that exit and press return to.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class SimpleButtonAnimation : MonoBehaviour,
    IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler
{
    [SerializeField] private bool clickEffect = true;
    [SerializeField] private Vector3 overrideOriginalScale;

    public float hoverScale = 1.1f;
    public float clickScale = 0.9f;
    public float animationDuration = 0.2f;

    private Vector3 originalScale;

    void Start()
    {
        // A zero override means none is set, so the scale found at Start is used.
        if (overrideOriginalScale == Vector3.zero)
        {
            originalScale = transform.localScale;
        }
        else
        {
            originalScale = overrideOriginalScale;
        }
    }

    // === INTERACTIONS ===
    public void OnPointerEnter(PointerEventData eventData)
    {
        // DOScale with a float sets all three axes to hoverScale, so any non-uniform resting scale
        // is not kept on hover.
        transform.DOScale(hoverScale, animationDuration).SetEase(Ease.OutBack);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        transform.DOScale(originalScale, animationDuration).SetEase(Ease.InOutBack);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (clickEffect)
        {
            // A press squeezes to clickScale, then returns to the resting scale rather than the
            // hover scale. With the defaults this takes 0.2 + 0.2 = 0.4 s.
            transform.DOScale(clickScale, animationDuration).SetEase(Ease.OutBack)
            .OnComplete(() =>
            {
                transform.DOScale(originalScale, animationDuration).SetEase(Ease.InOutBack);
            });
        }
    }


}
