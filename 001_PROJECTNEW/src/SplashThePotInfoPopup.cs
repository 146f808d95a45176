/*
 * Each time this popup is created, Awake raises a per-user shown counter and saves the user prefs.
 * It also finds the parent SplashThePotComponent and listens for table-center activity. SetupUI,
 * left to callers, fills the middle descriptions and footer from the static config through
 * localisation keys. Every close path plays a tap sound and asks the parent component to destroy
 * the current view.
 */
using System.Collections.Generic;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using DG.Tweening;
using InputUtil;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using VGExtension;


public class SplashThePotInfoPopup : MonoBehaviour
{
    [SerializeField] private List<TextMeshProUGUI> middleSectionDescriptionsList;
    [SerializeField] private TextMeshProUGUI middleSectionUpperDescription;
    [SerializeField] private TextMeshProUGUI middleSectionLowerDescription;
    [SerializeField] private TextMeshProUGUI footerSectionText;
    private CanvasGroup canvasGroup;
    private RectTransform mainHolderRectTransform;
    private SplashThePotComponent splashThePotComponent;

    private void Awake()
    {
        splashThePotComponent = GetComponentInParent<SplashThePotComponent>();
        canvasGroup = GetComponent<CanvasGroup>();
        mainHolderRectTransform = transform.GetChild(0) as RectTransform;
        HandleShowCount();
        AppLevelEvents.OnTableCenterActivity += OnTableCenterActivityClose;
    }

    private new void OnDestroy()
    {
        AppLevelEvents.OnTableCenterActivity -= OnTableCenterActivityClose;
    }

    private void OnEnable()
    {
        RaiseScrollGuard.UpdatePanelState(true);
    }

    private void OnDisable()
    {
        RaiseScrollGuard.UpdatePanelState(false);
    }

    private void HandleShowCount()
    {
        // The cached prefs object is changed and then saved under the current user name. The count
        // rises once per instance, whether or not SetupUI ever runs.
        UserPrefs.CurrentUserPrefData.currentSplashInfoPopupShownCount++;
        UserPrefs.SetUserPrefData(TableDataManager.UserName, UserPrefs.CurrentUserPrefData);
    }

    private void Anim()
    {
        canvasGroup.DOFade(1, AnimConstants.easeInSpeed).SetEase(Ease.Linear);
        mainHolderRectTransform.DOAnchorPosY(0, AnimConstants.easeInSpeed)
            .SetEase(Ease.InOutSine);
    }

    public void SetupUI()
    {
        // Leaves all texts untouched if the config, the splash config, the intro data or its rules
        // content is missing or empty.
        if (TableDataManager.AppStaticConfig == null) return;
        var splashThePotConfig = TableDataManager.AppStaticConfig.SplashThePotConfig;


        if (splashThePotConfig == null || splashThePotConfig.RulesModalIntroData == null ||
            splashThePotConfig.RulesModalIntroData.RulesContent == null ||
            splashThePotConfig.RulesModalIntroData.RulesContent.Count == 0)
        {
            return;
        }

        // The middle descriptions are filled only when there are exactly two rules; other counts
        // get just the footer. Both descriptions receive the same two arguments. A shared
        // percentage of 30 passes "30" and "70", and 12.5 passes "12.5" and "87.5".
        if (splashThePotConfig.RulesModalIntroData.RulesContent.Count == 2)
        {
            var splitAmount = TableDataManager.SplashSharedBonusPercentage.ToString();
            var leftoverRemuingPercentage =
                (100d - TableDataManager.SplashSharedBonusPercentage).ToString();
            var argsString = new object[] { splitAmount, leftoverRemuingPercentage };

            SetMiddleSectionText(middleSectionUpperDescription,
                splashThePotConfig.RulesModalIntroData.RulesContent[0].Description
                    .GetInAppStaticFormat(AppStringKey
                        .AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description0),
                argsString);

            SetMiddleSectionText(middleSectionLowerDescription,
                splashThePotConfig.RulesModalIntroData.RulesContent[1].Description
                    .GetInAppStaticFormat(AppStringKey
                        .AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description1),
                argsString);
        }

        SetFooterSectionText(splashThePotConfig.RulesModalIntroData.FooterDescription
            .GetInAppStaticFormat(AppStringKey
                .AppStaticConfig_SplashThePotConfig_RulesModalIntroData_FooterDescription));
    }

    public void SetMiddleSectionText(TextMeshProUGUI uiTextElement, AppStringKey description, object[] argsArray)
    {
        // Translate fills the description's placeholders from argsArray using the regular font
        // style.
        LanguageModule.Translate(uiTextElement, description, FontStyleKey.Regular, false, argsArray);
    }

    public void SetFooterSectionText(AppStringKey footer)
    {
        LanguageModule.Translate(footerSectionText, footer, FontStyleKey.Regular, false);
    }

    public void OnOkayButtonClick()
    {
        PlayButtonTapSound();
        OnCloseClick();
    }

    public void OnCloseClick()
    {
        PlayButtonTapSound();
        // Closing goes through the parent component found in Awake. If there is no such parent,
        // this throws.
        splashThePotComponent.DestroyCurrentView();
    }

    private void OnTableCenterActivityClose()
    {
        // Table-center activity closes the popup the same way the close button does, tap sound
        // included.
        OnCloseClick();
    }

    private void PlayButtonTapSound()
    {
        GenericMonoSingleton<SoundComponent>.Instance.PlayButtonTapSound();
    }
}
