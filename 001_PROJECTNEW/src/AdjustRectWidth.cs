using UnityEngine;

/// <summary>
/// Copies the target's width into this rect every frame; the height is left alone.
/// </summary>
public class AdjustRectWidth : MonoBehaviour
{
    [SerializeField] private RectTransform target; // Reference to the RectTransform X will be adjusted towards.

    private RectTransform myRectTransform; // My current RectTransform.

    // Step 1:
    private void Awake()
    {
        myRectTransform = transform as RectTransform;
    }

    // Step 2:
    private void Update()
    {
        // This function will try to align the current rect in x according to the target rect, if a target is set.
        if (target == null)
        {
            return;
        }
        var targetSizeDelta = target.sizeDelta;
        var mySizeDelta = myRectTransform.sizeDelta;

        // Only the sizeDelta width is copied, so anchors that stretch the width change what it
        // means.
        mySizeDelta.x = targetSizeDelta.x;
        myRectTransform.sizeDelta = mySizeDelta;
    }
}
