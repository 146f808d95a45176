using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Small on-device panel to tune deal timing constants for different Android devices.
/// Attach to a GameObject in the scene and assign all serialized references in the inspector.
/// Click "Apply" to update the live values in AnimConstants without rebuilding.
/// </summary>
public class DealTimingTuningPanel : MonoBehaviour
{
    [SerializeField] private TMP_InputField dealFlightDurationInput;
    [SerializeField] private TMP_InputField nextCardStaggerInput;
    [SerializeField] private TMP_InputField cardFlipSpeedInput;
    [SerializeField] private TMP_InputField preFlipDelayInput;
    [SerializeField] private TMP_InputField dealFlipPerspectiveInput;
    [SerializeField] private TMP_InputField flopSpreadDurationInput;
    [SerializeField] private TMP_InputField revealFlipDurationInput;
    [SerializeField] private TMP_InputField revealFlipPerspectiveInput;
    [SerializeField] private TMP_InputField postFlipSpreadDelayInput;
    [SerializeField] private Button applyButton;

    [Header("Show/Hide")]
    [SerializeField] private GameObject panelContent;
    [SerializeField] private Button showButton;
    [SerializeField] private Button hideButton;

    private void Awake()
    {
        applyButton.onClick.AddListener(OnApplyClicked);
        showButton.onClick.AddListener(OnShowClicked);
        hideButton.onClick.AddListener(OnHideClicked);

        // Fill the fields before showing the panel so it never shows empty inputs.
        RefreshInputFieldsFromCurrentValues();
        SetPanelVisible(true);
    }

    private void OnDestroy()
    {
        // Without removing the listeners, they would keep referencing this destroyed panel.
        applyButton.onClick.RemoveListener(OnApplyClicked);
        showButton.onClick.RemoveListener(OnShowClicked);
        hideButton.onClick.RemoveListener(OnHideClicked);
    }

    private void OnShowClicked() => SetPanelVisible(true);
    private void OnHideClicked() => SetPanelVisible(false);

    private void SetPanelVisible(bool visible)
    {
        panelContent.SetActive(visible);
        // Exactly one of the show and hide buttons is active at a time.
        showButton.gameObject.SetActive(!visible);
        hideButton.gameObject.SetActive(visible);
    }

    /// <summary>
    /// Pulls the current constant values into the input fields so you can see/edit them live.
    /// </summary>
    private void RefreshInputFieldsFromCurrentValues()
    {
        // "F3" rounds to three decimals, e.g. 0.12345 shows as "0.123". Pressing Apply without
        // edits then writes 0.123 back.
        dealFlightDurationInput.text = AnimConstants.DealFlightDuration.ToString("F3");
        nextCardStaggerInput.text = AnimConstants.NextCardStagger.ToString("F3");
        cardFlipSpeedInput.text = AnimConstants.CardShowDownFlipSpeed.ToString("F3");
        preFlipDelayInput.text = AnimConstants.PreFlipDelay.ToString("F3");
        dealFlipPerspectiveInput.text = AnimConstants.DealFlipPerspectiveDuration.ToString("F3");
        flopSpreadDurationInput.text = AnimConstants.FlopSpreadDuration.ToString("F3");
        revealFlipDurationInput.text = AnimConstants.RevealFlipDuration.ToString("F3");
        revealFlipPerspectiveInput.text = AnimConstants.RevealFlipPerspective.ToString("F3");
        postFlipSpreadDelayInput.text = AnimConstants.PostFlipSpreadDelay.ToString("F3");
    }

    /// <summary>
    /// Parses each input and writes the new value into AnimConstants.
    /// Preserves the existing value if the input cannot be parsed.
    /// </summary>
    private void OnApplyClicked()
    {
        // Formatting and parsing both use the current culture, so they agree with each other. Any
        // parsed value is accepted, including zero and negatives.
        if (float.TryParse(dealFlightDurationInput.text, out float flightDuration))
            AnimConstants.DealFlightDuration = flightDuration;

        if (float.TryParse(nextCardStaggerInput.text, out float cardStagger))
            AnimConstants.NextCardStagger = cardStagger;

        if (float.TryParse(cardFlipSpeedInput.text, out float flipSpeed))
            AnimConstants.CardShowDownFlipSpeed = flipSpeed;

        if (float.TryParse(preFlipDelayInput.text, out float preFlipDelay))
            AnimConstants.PreFlipDelay = preFlipDelay;

        if (float.TryParse(dealFlipPerspectiveInput.text, out float dealFlipPerspective))
            AnimConstants.DealFlipPerspectiveDuration = dealFlipPerspective;

        if (float.TryParse(flopSpreadDurationInput.text, out float flopSpreadDuration))
            AnimConstants.FlopSpreadDuration = flopSpreadDuration;

        if (float.TryParse(revealFlipDurationInput.text, out float revealFlipDuration))
            AnimConstants.RevealFlipDuration = revealFlipDuration;

        if (float.TryParse(revealFlipPerspectiveInput.text, out float revealFlipPerspective))
            AnimConstants.RevealFlipPerspective = revealFlipPerspective;

        if (float.TryParse(postFlipSpreadDelayInput.text, out float postFlipSpreadDelay))
            AnimConstants.PostFlipSpreadDelay = postFlipSpreadDelay;

        // Reflect the applied values back into the fields
        RefreshInputFieldsFromCurrentValues();
    }
}
