/*
 * Drives the bomb-pot rules popup spawned by BombThePotComponent. On Awake it increments and saves
 * the per-user show count that gates automatic display. It then fills the title, button, note and
 * description text from localisation and the app config, and fades the canvas group in. While
 * enabled it marks a panel as open on InputUtil.RaiseScrollGuard. The close button destroys the
 * popup through the parent component.
 */
using DG.Tweening;
using Newtonsoft.Json.Linq;
using PBLocalisationModule;
using System;
using TMPro;
using UnityEngine;
using VGExtension;
using AppStaticConfig = _PROJECT_NEW.Scripts.State.AppStaticConfig;

public class BombThePotInfoPopup : MonoBehaviour
{
    [SerializeField] private RectTransform mainHolderRectTransform;
    [SerializeField] private TextMeshProUGUI titleText;
    [SerializeField] private TextMeshProUGUI primaryButtonText;
    [SerializeField] private TextMeshProUGUI noteText;
    [SerializeField] private InfoSectionUI infoSectionUI1;

    private CanvasGroup canvasGroup;
    private BombThePotComponent bombThePotComponent;
    private AppStaticConfig.BombThePotConfig bombThePotConfig;
    
    void Awake()
    {
        bombThePotComponent = GetComponentInParent<BombThePotComponent>();
        canvasGroup = GetComponent<CanvasGroup>();
        // The count is saved before the UI setup, so it rises even when the config is missing and
        // SetupUI returns early. UserPrefs.CurrentUserPrefData must already be set.
        HandleShowCount();
        SetupUI();
        Anim();
    }

    void OnEnable()
    {
        InputUtil.RaiseScrollGuard.UpdatePanelState(true);
    }

    void OnDisable()
    {
        InputUtil.RaiseScrollGuard.UpdatePanelState(false);
    }

    private void HandleShowCount()
    {
        UserPrefs.CurrentUserPrefData.currentBombThePotInfoPopupShowCount++;
        UserPrefs.SetUserPrefData(TableDataManager.UserName, UserPrefs.CurrentUserPrefData);
    }

    void SetupUI()
    {
        // Without the config, all texts keep their prefab values.
        if (TableDataManager.AppStaticConfig == null) return;
        bombThePotConfig = TableDataManager.AppStaticConfig.BombThePotConfig;
        if (bombThePotConfig == null) return;
        // title text
        LanguageModule.Translate(titleText, AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Title, FontStyleKey.SemiBold);
        
        //primary button
        string primaryButtonText = bombThePotConfig.rulesModalData.primaryButtonText;
        LanguageModule.Translate(this.primaryButtonText, primaryButtonText.GetInAppStaticFormat(AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_PrimaryButtonText), FontStyleKey.SemiBold);

        //note
        string footerDescription = bombThePotConfig.rulesModalData.footerDescription ?? "";
        LanguageModule.Translate(noteText, footerDescription.GetInAppStaticFormat(AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_FooterDescription), FontStyleKey.SemiBold);

        // The description is set only when bodyContent serializes to a JSON array. Any other shape
        // leaves the description text as the prefab has it.
        if (JToken.FromObject(bombThePotConfig.rulesModalData.bodyContent) is not JArray)
        {
            return;
        }

        LanguageModule.Translate(infoSectionUI1.infoText, AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Description, FontStyleKey.SemiBold);

    }

    void Anim()
    {
        // Fades to full opacity from whatever alpha the CanvasGroup starts with.
        canvasGroup.DOFade(1, AnimConstants.easeInSpeed).SetEase(Ease.Linear);
    }

    public void OnCloseClick()
    {
        PlayButtonTapSound();
        // Destroys the parent's current view, which is this popup as long as it is the latest view
        // spawned there.
        bombThePotComponent.DestroyCurrentView();
    }

    private void PlayButtonTapSound()
    {
        SoundComponent.Instance.PlayButtonTapSound();
    }

    /// <summary>
    /// Serializable so the pair of text fields can be assigned in the inspector.
    /// </summary>
    [Serializable]
    struct InfoSectionUI
    {
        public TextMeshProUGUI titelText;
        public TextMeshProUGUI infoText;
    }
}
