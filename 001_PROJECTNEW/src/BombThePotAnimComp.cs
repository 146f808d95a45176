/*
 * Plays the bomb-pot announcement, then removes itself. First a Lottie clip plays, when one is
 * allowed. Then an ante label scales in, reading "NBB" and "BOMB POT". Finally the labels scale
 * out and the parent BombThePotComponent destroys this view. The UseNewAnimation config flag picks
 * one of two timing paths. The new path times show and hide from DOTween sequences started when
 * the Lottie starts. The legacy path hangs them on the Lottie start and complete events. When the
 * Lottie is suppressed, a plain DOTween sequence stands in for it and runs the same callbacks.
 * playSequence and revealSequence are set to null on completion, so OnDestroy only kills sequences
 * still running.
 */
using _PROJECT_NEW.Scripts;
using _PROJECT_NEW.Scripts.State;
using _PROJECT_NEW.Scripts.UnityUtils;
using DG.Tweening;
using LottiePlayer_Animation;
using TMPro;
using UnityEngine;

public class BombThePotAnimComp : MonoBehaviour
{
    /// <summary>
    /// Durations and callback offsets are seconds on DOTween timelines. PopScale is a scale factor,
    /// and the two text sizes feed TMP size tags in the legacy label.
    /// </summary>
    private const float bombThePotAnteShowDelay = 0.75f;
    private const float bombThePotAnteScaleSpeed = 0.15f;
    private const float bombThePotAnteSettleSpeed = 0.1f;
    private const float bombThePotAntePopScale = 1.15f;
    private const float bombThePotTitleTextDelay = 0.1f;
    private const float bombThePotAnteHideDelay = 2.3f;
    private const float bombThePotAnteScaleOutSpeed = 0.15f;
    private const float legacyAnteShowDelay = 1.0f;
    private const float legacyAnteScaleSpeed = 0.3f;
    private const float legacyCloseDelay = 0.8f;
    private const float legacyAnteScaleOutSpeed = 0.15f;
    private const float legacyBbTextDisplaySize = 34;
    private const float legacyBombPotTextDisplaySize = 16;
    private const float legacyNoLottieCloseDelay = 2.3f;

    [SerializeField] private TMP_Text anteAmountText;
    [SerializeField] private TMP_Text titleText;
    [SerializeField] private LottiePlayer_Animation.Bridge.LottiePlayerBridge LottiePlayer ;
    
    private BombThePotComponent bombThePotComponent;
    private Sequence playSequence;
    private Sequence revealSequence;
    /// <summary>
    /// Read fresh on each access. A missing config or BombThePotConfig counts as false, which
    /// selects the legacy path.
    /// </summary>
    private bool UseNewAnimation => TableDataManager.AppStaticConfig?.BombThePotConfig?.useNewAnimation == true;
    
    void Awake()
    {
        // The parent supplies the bean with the ante and is what CloseCurrentView destroys, so
        // this prefab must be instantiated under it.
        bombThePotComponent = GetComponentInParent<BombThePotComponent>();
    }

    void OnDestroy()
    {
        // The legacy path never assigns revealSequence, but it starts free tweens on the ante
        // label, and those are killed in the branch below instead.
        if (UseNewAnimation)
        {
            playSequence?.Kill();
            revealSequence?.Kill();
            return;
        }
        playSequence?.Kill();
        anteAmountText.transform.DOKill();
    }
    
    void Start()
    {
        PlayLottie();
        AppLevelEvents.OnTableCenterActivity?.Invoke();
    }

    private void PlayLottie()
    {
        if (!bombThePotComponent.ShouldPlayBombThePotLottie())
        {
            ShowAnteInfoWithoutLottie();
            return;
        }

        // The new path plays the full bomb-pot clip; the legacy path plays the one-liner clip.
        SoundComponent.Instance.PlayAudioClip(UseNewAnimation ? SoundType.bombThePotAnim : SoundType.bombThePotOneLinerAnim);

        if (!UseNewAnimation)
        {
            // Legacy timing follows the clip: the label appears 1.0s after the Lottie starts, and
            // closing begins 0.8s after it completes.
            LottieAnimationController.Instance.Play(LottiePlayer)
                .OnStarted(legacyAnteShowDelay, ShowAnteInfoLegacy)
                .OnComplete(legacyCloseDelay, OnAnimationFinishedLegacy);
            return;
        }

        // On the new path both callbacks are offset from the Lottie start. The label shows at
        // 0.75s and closing begins at 2.3s, whatever the clip's length.
        LottieAnimationController.Instance.Play(LottiePlayer).OnStarted(() =>
        {
            playSequence = DOTween.Sequence();
            playSequence.InsertCallback(bombThePotAnteShowDelay, ShowAnteInfo);
            playSequence.InsertCallback(bombThePotAnteHideDelay, OnAnimationFinished);
            playSequence.OnComplete(() => playSequence = null);
        });
        
    }

    private void ShowAnteInfoWithoutLottie()
    {
        // The Lottie object is hidden and a bare sequence replaces its events. The legacy close is
        // fixed at 2.3s because there is no completion event to wait for.
        LottiePlayer.gameObject.SetActive(false);
        playSequence = DOTween.Sequence();
        if (UseNewAnimation)
        {
            playSequence.InsertCallback(bombThePotAnteShowDelay, ShowAnteInfo);
            playSequence.InsertCallback(bombThePotAnteHideDelay, OnAnimationFinished);
        }
        else
        {
            playSequence.InsertCallback(legacyAnteShowDelay, ShowAnteInfoLegacy);
            playSequence.InsertCallback(legacyNoLottieCloseDelay, OnAnimationFinishedLegacy);
        }
        playSequence.OnComplete(() => playSequence = null);
    }
    
    /// <summary>
    /// Both labels shrink to zero over 0.15s, and each completion calls CloseCurrentView. If
    /// titleText is missing, the ante tween alone closes the view.
    /// </summary>
    private void OnAnimationFinished()
    {
        if (anteAmountText != null)
        {
            anteAmountText.transform.DOScale(Vector3.zero, bombThePotAnteScaleOutSpeed).SetEase(Ease.OutSine).OnComplete(() =>
            {
                bombThePotComponent?.CloseCurrentView();
            });
        }
        else
        {
            UnityLogger.Instance.Log("anteAmountText is null");
        }

        if (titleText != null)
        {
            titleText.transform.DOScale(Vector3.zero, bombThePotAnteScaleOutSpeed).SetEase(Ease.OutSine).OnComplete(() =>
            {
                bombThePotComponent?.CloseCurrentView();
            });
        }
    }

    private void ShowAnteInfo()
    {
        anteAmountText.text = $"{bombThePotComponent.bombThePotBean.ante}BB";
        titleText.text = "BOMB POT";
        // Scales start at zero so the sequence grows both labels from nothing.
        anteAmountText.transform.localScale = Vector3.zero;
        titleText.transform.localScale = Vector3.zero;

        // Timeline: the ante pops to 1.15 over 0–0.15s and settles to 1 by 0.25s. The title starts
        // at 0.1s, pops by 0.25s and settles by 0.35s, so it trails the ante by 0.1s.
        revealSequence = DOTween.Sequence();
        revealSequence.Append(
            anteAmountText.transform
                .DOScale(bombThePotAntePopScale, bombThePotAnteScaleSpeed)
                .SetEase(Ease.OutQuad)
        );
        revealSequence.Append(
            anteAmountText.transform
                .DOScale(Vector3.one, bombThePotAnteSettleSpeed)
                .SetEase(Ease.InOutSine)
        );
        revealSequence.Insert(
            bombThePotTitleTextDelay,
            titleText.transform
                .DOScale(bombThePotAntePopScale, bombThePotAnteScaleSpeed)
                .SetEase(Ease.OutQuad)
        );
        // The offset 0.1 + 0.15 = 0.25s places the title settle right after its pop. Insert takes
        // absolute times and does not chain the way Append does.
        revealSequence.Insert(
            bombThePotTitleTextDelay + bombThePotAnteScaleSpeed,
            titleText.transform
                .DOScale(Vector3.one, bombThePotAnteSettleSpeed)
                .SetEase(Ease.InOutSine)
        );
        revealSequence.OnComplete(() => revealSequence = null);
    }

    private void OnAnimationFinishedLegacy()
    {
        if (anteAmountText != null)
        {
            anteAmountText.transform.DOScale(Vector3.zero, legacyAnteScaleOutSpeed).SetEase(Ease.OutSine).OnComplete(() =>
            {
                bombThePotComponent?.CloseCurrentView();
            });
        }
        else
        {
            UnityLogger.Instance.Log("anteAmountText is null");
        }
    }
    
    private void ShowAnteInfoLegacy()
    {
        // One label carries both lines through TMP rich text. Ante 2 gives
        // "2<size=34>BB\n<size=16>BOMB POT", with the number at the label's own font size.
        anteAmountText.text = $"{bombThePotComponent.bombThePotBean.ante}<size={legacyBbTextDisplaySize}>BB\n<size={legacyBombPotTextDisplaySize}>BOMB POT";
        // Grows to full size over 0.3s, starting from whatever scale the prefab gave the label;
        // nothing here resets that scale first.
        anteAmountText.transform.DOScale(Vector3.one, legacyAnteScaleSpeed).SetEase(Ease.OutSine);
    }
}
