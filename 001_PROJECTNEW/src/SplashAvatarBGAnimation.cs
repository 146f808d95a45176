/*
 * Plays an endless background effect on two circle images. Starting it shows their holder, fades
 * each circle from transparent white to 0.6 alpha over 0.2 seconds, and spins the two in opposite
 * directions with looping linear tweens kept in two fields. Stopping it kills the stored rotation
 * tweens, clears the fields and hides the holder.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using VGExtension;

public class SplashAvatarBGAnimation : MonoBehaviour
{
    [SerializeField] private GameObject circlesHolder;
    [SerializeField] private RectTransform largeCircleImageTransform;
    [SerializeField] private Image largeCircleImage;
    [SerializeField] private RectTransform smallCircleImageTransform;
    [SerializeField] private Image smallCircleImage;
    private Tween rotationTween1;
    private Tween rotationTween2;

    public void StartBGSplashWinAnimation()
    {
        circlesHolder.SetActive(true);
        StartRotation1(10);
        StartRotation2(10);
    }

    public void StopBGSplashWinAnimation()
    {
        // Kill tween1 if it exists and is active
        if (rotationTween1 != null && rotationTween1.IsActive())
        {
            rotationTween1.Kill();
            rotationTween1 = null;
        }

        // Kill tween2 if it exists and is active
        if (rotationTween2 != null && rotationTween2.IsActive())
        {
            rotationTween2.Kill();
            rotationTween2 = null;
        }

        circlesHolder.SetActive(false);
    }

    private void StartRotation1(float seconds)
    {
        largeCircleImage.color = ColorConstants.ZeroAlphaWhiteColor;
        largeCircleImage.DOFade(0.6f, 0.2f);

        var durationOfSingleRotation = 16.363636f;
        // A Z target of -360 with FastBeyond360 turns the large circle one full clockwise
        // revolution per loop. A mode that takes the shortest path would reduce a full-turn target
        // to no motion. SetLoops(-1) repeats the turn until StopBGSplashWinAnimation kills it.
        rotationTween1 = largeCircleImageTransform
            .DORotate(new Vector3(0, 0, -360), durationOfSingleRotation, RotateMode.FastBeyond360)
            .SetEase(Ease.Linear)
            .SetLoops(-1);
    }

    private void StartRotation2(float seconds)
    {
        smallCircleImage.color = ColorConstants.ZeroAlphaWhiteColor;
        smallCircleImage.DOFade(0.6f, 0.2f);
        var durationOfSingleRotation = 18.947369f;
        // The small circle turns the opposite way (+360) with a different period, so the two rings
        // keep shifting against each other.
        rotationTween2 = smallCircleImageTransform
            .DORotate(new Vector3(0, 0, 360), durationOfSingleRotation, RotateMode.FastBeyond360)
            .SetEase(Ease.Linear)
            .SetLoops(-1);
    }
}
