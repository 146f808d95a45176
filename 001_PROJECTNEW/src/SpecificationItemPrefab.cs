/*
 * Drives one expandable row of a table-specification list. SetFeatureSpecificationData fills the
 * row from a SpecsInfoData: it shows or hides the whole row by IsFeatureEnabled, translates the
 * name and bottom description, fetches the icon and fills up to three top-part items. The Toggle
 * wired in Start expands or collapses the row, swaps the dropdown icons, rebuilds the layout and
 * tells featureUnlockDisplay which way it went. A parent can then override tooltip and description
 * text through the public setters. _isDownloadedSprite is shared by the download request and its
 * callback, so only the first downloaded sprite is applied.
 */
using System.Collections.Generic;
using _PROJECT_NEW.Scripts.GameUtilities;
using PBCommon.TableEvents.Enums;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SpecificationItemPrefab : MonoBehaviour
{
    [SerializeField] GameObject active;
    [SerializeField] GameObject ShowDropdownIcon;
    [SerializeField] GameObject HideDropdownIcon;
    [SerializeField] Toggle toggle;
    [SerializeField] GameObject activeStatus;
    [SerializeField] GameObject inactiveStatus;
    [SerializeField] RectTransform layoutRoot;
    /// <summary>
    /// Indexed by the same position k as TopPartLayout, so it must hold at least as many items as
    /// that list has, up to three.
    /// </summary>
    [SerializeField] List<SpecificationItemTopPart> topPartLayoutItemsItems;
    [SerializeField] TextMeshProUGUI specificationFeatureName;
    [SerializeField] GameObject seperator;
    [SerializeField] PopupHandlerType popupHandlerType;
    [SerializeField] ToolTipListener topPart1ToolTipListener;
    [SerializeField] ToolTipListener topPart2ToolTipListener;
    [SerializeField] ToolTipListener topPart3ToolTipListener;
    [SerializeField] TableSpecsNewFeatureDisplay featureUnlockDisplay;
    [SerializeField] TextMeshProUGUI descriptionText;
    [SerializeField] GameObject activeBG;
    [SerializeField] GameObject specificationSeperatorObj;
    [SerializeField] GameObject topPartItemSeperatorObj;
    [SerializeField] private Image featureIcon;
    /// <summary>
    /// Set when the first sprite is applied; after that ApplyIcon sends no request and late
    /// callbacks are ignored.
    /// </summary>
    private bool _isDownloadedSprite;

    private void Start()
    {
        // Every expand or collapse of the row, by the user or by code that sets the toggle, goes
        // through OnToggleClicked.
        toggle.onValueChanged.AddListener(OnToggleClicked);
    }

    private void ApplyIcon(string iconUrl)
    {
        // Skips the request if a sprite was already applied, if no Image is wired, or if the URL
        // is null, empty or whitespace.
        if (_isDownloadedSprite || featureIcon == null || string.IsNullOrWhiteSpace(iconUrl))
        {
            return;
        }

        ResourceDownloader.DownloadImage(iconUrl, OnIconDownloaded);
    }

    private void OnIconDownloaded(Sprite sprite)
    {
        // this == null uses Unity's destroyed-object check, so a download that ends after the row
        // is destroyed is dropped. The flag test drops a second sprite when two requests were in
        // flight.
        if (sprite == null || this == null || featureIcon == null || _isDownloadedSprite)
        {
            return;
        }

        _isDownloadedSprite = true;
        featureIcon.sprite = sprite;
    }

    /// <summary>
    /// Shows exactly one of the two status objects. SetFeatureSpecificationData only passes true,
    /// because a disabled feature returns before this call.
    /// </summary>
    private void ToggleActive(bool state)
    {
        activeStatus.SetActive(state);
        inactiveStatus.SetActive(!state);
    }

    private void OnToggleClicked(bool state)
    {
        PlayButtonTapSound();
        active.SetActive(state);
        activeBG.SetActive(state);
        specificationSeperatorObj.SetActive(!state);
        ShowDropdownIcon.SetActive(!state);
        HideDropdownIcon.SetActive(state);
        // Rebuilds at once so the expanded or collapsed content is resized in the same frame.
        LayoutRebuilder.ForceRebuildLayoutImmediate(layoutRoot);
        if (state)
        {
            featureUnlockDisplay.OnExpandFeatureDescription();
        }
        else
        {
            featureUnlockDisplay.OnCollapseFeatureDescription();
        }
    }

    public void SetBottomPartDescription(string textValue)
    {
        // Picks the font asset for the current language before setting the raw text, because this
        // text does not go through Translate.
        LanguageModule.SetTMP_FontAssetForLanguage(descriptionText, false);
        descriptionText.SetText(textValue);
    }

    public void OnClickKnowMore()
    {
        PlayButtonTapSound();
        AppLevelEvents.OnTableCenterActivity?.Invoke();
        AppLevelEvents.ShowPopupType?.Invoke(popupHandlerType);
    }

    /// <summary>
    /// Unhides the first tooltip and fills it with the translated key formatted with arg. The
    /// second and third setters do the same for their own listeners.
    /// </summary>
    public void SetTopPart1ToolTipText(AppStringKey toolTipKey, float arg)
    {
        topPart1ToolTipListener.gameObject.SetActive(true);
        var tooltipText = LanguageModule.GetTranslatedValue(toolTipKey, string.Empty, arg);
        topPart1ToolTipListener.SetMessageText(tooltipText);
    }

    public void SetTopPart2ToolTipText(AppStringKey toolTipKey, float arg)
    {
        topPart2ToolTipListener.gameObject.SetActive(true);
        var tooltipText = LanguageModule.GetTranslatedValue(toolTipKey, string.Empty, arg);
        topPart2ToolTipListener.SetMessageText(tooltipText);
    }

    public void SetTopPart3ToolTipText(AppStringKey toolTipKey, float arg)
    {
        topPart3ToolTipListener.gameObject.SetActive(true);
        var tooltipText = LanguageModule.GetTranslatedValue(toolTipKey, string.Empty, arg);
        topPart3ToolTipListener.SetMessageText(tooltipText);
    }

    public void SetFeatureSpecificationData(SpecsInfoData specsInfoData)
    {
        // Becomes true only when at least one top-part item is shown. It decides whether the
        // top-part separator is visible.
        var isDataCountExistsInTable = false;
        // Null data leaves the row exactly as it was, including its active state.
        if (specsInfoData is null)
        {
            return;
        }

        // A disabled feature hides the whole row and skips the rest, so its texts, icon and items
        // keep whatever they held before.
        gameObject.SetActive(specsInfoData.IsFeatureEnabled);
        if (!specsInfoData.IsFeatureEnabled)
        {
            return;
        }

        ToggleActive(specsInfoData.IsFeatureEnabled);
        // An Empty bottom key keeps the current description text, which may have been written by
        // SetBottomPartDescription.
        if (specsInfoData.BottomPartDescription != AppStringKey.Empty)
        {
            LanguageModule.Translate(descriptionText, specsInfoData.BottomPartDescription, FontStyleKey.Regular, false);
        }

        LanguageModule.Translate(specificationFeatureName, specsInfoData.FeatureName);
        ApplyIcon(specsInfoData.IconUrl);

        // Without a top-part list, the items and the separator are left untouched.
        if (specsInfoData.TopPartLayout == null) return;

        const int maxAllowedItemInSpecificationTableLayout = 3;
        // The count test is part of the loop condition. With four or more entries the loop runs
        // zero times: no item is shown or hidden, and the flag stays false. With two entries,
        // items 0 and 1 are updated and item 2 keeps its previous state.
        for (var k = 0; k < specsInfoData.TopPartLayout.Count && specsInfoData.TopPartLayout.Count <= maxAllowedItemInSpecificationTableLayout; k++)
            if (!specsInfoData.TopPartLayout[k].Description.IsEmpty)
            {
                topPartLayoutItemsItems[k].gameObject.SetActive(true);
                topPartLayoutItemsItems[k].SetTitleText(specsInfoData.TopPartLayout[k].Title);
                topPartLayoutItemsItems[k].SetDescription(specsInfoData.TopPartLayout[k].Description);
                isDataCountExistsInTable = true;
            }
            else
            {
                topPartLayoutItemsItems[k].gameObject.SetActive(false);
            }
        // A row named with the ante feature key never has its separator changed here. For other
        // rows the separator follows isDataCountExistsInTable.
        if(specsInfoData.FeatureName != AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName && topPartItemSeperatorObj != null)
        {
            topPartItemSeperatorObj.SetActive(isDataCountExistsInTable);
        }
    }

    private void PlayButtonTapSound()
    {
        SoundComponent.Instance.PlayButtonTapSound();
    }
}
