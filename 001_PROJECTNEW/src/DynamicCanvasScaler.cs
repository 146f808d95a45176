using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// With ExecuteInEditMode, Start and Update also run in the editor.
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(CanvasScaler))]
public class DynamicCanvasScaler : MonoBehaviour
{
    /// <summary>
    /// The reference DPI to match.
    /// </summary>
    public float referenceDPI = 96;

    private CanvasScaler canvasScaler;

    private void Start()
    {
        canvasScaler = GetComponent<CanvasScaler>();
        UpdateScaleFactor();
    }

    private void UpdateScaleFactor()
    {
        if (canvasScaler == null || !IsUsableDpi(Screen.dpi) || referenceDPI <= 0)
        {
            return; // Leave scaleFactor at its current value until a real DPI is available
        }
        // Example: a dpi of 192 with a referenceDPI of 96 gives a scale factor of 2.
        canvasScaler.scaleFactor = Screen.dpi / referenceDPI;
    }

    private static bool IsUsableDpi(float dpi)
    {
        // Some Android devices/emulators report NaN, 0, or a negative value until physical metrics are resolved
        return dpi > 0f && !float.IsNaN(dpi) && !float.IsInfinity(dpi);
    }

    private void Update()
    {
        if (canvasScaler == null || !IsUsableDpi(Screen.dpi))
        {
            return;
        }

        // Only recompute once the DPI stops matching the current factor. The approximate compare
        // avoids rework every frame from float error.
        if (!Mathf.Approximately(Screen.dpi, canvasScaler.scaleFactor * referenceDPI))
        {
            UpdateScaleFactor();
        }
    }
}
