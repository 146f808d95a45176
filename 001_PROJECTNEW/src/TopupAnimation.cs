/*
 * Plays a top-up chip burst. Awake records each chip's anchored start and hides it at scale zero.
 * AnimationPlay finds the current player's chip collection target and moves this object onto the
 * top-up button. It then runs a coroutine in which the chips pop in one by one, fly to the target
 * and shrink. After the last chip's shrink, every chip is put back at its start and hidden again.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TopupAnimation : GenericMonoSingleton<TopupAnimation>
{
    [SerializeField] private RectTransform topupChipsButton;
    [SerializeField] private List<RectTransform> chipsTransforms;
    [SerializeField] private RectTransform initialTopUpAnimationParent;


    List<Vector2> chipsInitialPositions;
    RectTransform playerChipsCollectionTargetTransform;

    Vector2 targetPositionForChips;


    private void Awake()
    {
        chipsInitialPositions = new List<Vector2>();
        // chipsInitialPositions is filled in the same order as chipsTransforms, and ResetChips
        // relies on that index match.
        for (int i = 0; i < chipsTransforms.Count; i++)
        {
            chipsInitialPositions.Add(chipsTransforms[i].anchoredPosition);
            chipsTransforms[i].localScale = Vector3.zero;
        }
    }
    private void Start()
    {
        AlignTopupChipsParent();
    }

    public void AnimationPlay()
    {
        playerChipsCollectionTargetTransform = ScriptReferenceManager.Instance.playersComponent.GetCurrentPlayerComponent().ChipsCollectionReference;

        AlignTopupChipsParent();

        // The target is computed once per play, before any chip moves.
        targetPositionForChips = 
            VGExtension.Extension.GetPositionRelativeToGivenReference(playerChipsCollectionTargetTransform, GetComponent<RectTransform>());
        StartCoroutine(StartAnimation());
    }
    private void AlignTopupChipsParent()
    {
        // Zeroing anchoredPosition under the button puts this object at the button's anchor point.
        // Reparenting with the default worldPositionStays keeps that spot under the animation
        // parent.
        transform.SetParent(topupChipsButton);
        GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        transform.SetParent(initialTopUpAnimationParent);
    }
    IEnumerator StartAnimation()
    {
        foreach (RectTransform t in chipsTransforms)
        {
            // Chip i starts popping in at 0.03 × i s, each taking 0.1 s.
            t.DOScale(1, 0.1f).SetEase(Ease.InOutSine);
            yield return new WaitForSeconds(0.03f);
        }

        int chipCount = 0;
        foreach(RectTransform t in chipsTransforms)
        {
            // The per-iteration copy gives each closure its own index. Capturing chipCount would
            // give every closure its final value.
            int chipIndex = chipCount;
            t.DOAnchorPos(targetPositionForChips, 0.5f).SetEase(Ease.InOutSine);
            // The shrink starts 0.35 s into the 0.5 s move and ends as the chip arrives. The last
            // chip's completion triggers ResetChips.
            t.DOScale(0, 0.15f).SetEase(Ease.InOutSine).SetDelay(0.35f).OnComplete(() =>
            {

                if (chipIndex == chipsTransforms.Count - 1)
                {
                    ResetChips();
                }
            });
            yield return new WaitForSeconds(0.03f);
            chipCount++;
        }

    }
    private void ResetChips()
    {
        for (int i = 0; i < chipsTransforms.Count; i++)
        {
            chipsTransforms[i].anchoredPosition = chipsInitialPositions[i];
            chipsTransforms[i].localScale = Vector3.zero;
        }
    }
}
