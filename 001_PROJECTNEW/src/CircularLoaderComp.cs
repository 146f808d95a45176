/*
 * While enabled, spins this rect endlessly: one linear -360° turn on Z every 0.5 s, looped forever
 * by SetLoops(-1).
 */
using DG.Tweening;
using UnityEngine;

public class CircularLoaderComp : MonoBehaviour
{
    private const float easeSpeed = 0.5f;

    private Vector3 circularRotVector3 = new Vector3(0, 0, -360);

    private RectTransform myRect;

    private void Awake()
    {
        myRect = transform.AsRectTransform();
    }

    private void OnEnable()
    {
        CircularRoatateEffect();
    }

    private void OnDisable()
    {
        // Kills the looping tween so a later OnEnable starts one fresh spin instead of stacking
        // two.
        myRect.DOKill();
    }

    private void CircularRoatateEffect()
    {
        myRect.DORotate(circularRotVector3, easeSpeed, RotateMode.FastBeyond360).SetLoops(-1).SetEase(Ease.Linear);
    }
}
