/*
 * Routes table specification data to a fixed set of SpecificationItemPrefab rows, one per feature,
 * and adds tooltips and RIT text that depend on TableDataManager. SetSpecificationData stores the
 * TableSpecification and sends each SpecsInfoData to its row. OnReceivedDynamicRakeConfigType
 * later edits the stored data in place and redraws only the dynamicRakeBattleCap row.
 * SetSpecificationHighlightedFeatures writes thresholds and the RIT description into the evCashout
 * and rit rows; a later SetSpecificationData whose rit data has a bottom key overwrites that
 * description. The classes below are the plain data carried along this path.
 */
using System.Collections.Generic;
using _PROJECT_NEW.Prefabs.Components;
using PBCommon.TableEvents.Enums;
using UnityEngine;

public class TableSpecificationComponent:MonoBehaviour
{
    [SerializeField] SpecificationItemPrefab antibanking;
    [SerializeField] SpecificationItemPrefab cgwc;
    [SerializeField] SpecificationItemPrefab offload;
    [SerializeField] SpecificationItemPrefab rit;
    [SerializeField] SpecificationItemPrefab straddle;  
    [SerializeField] SpecificationItemPrefab mustShow;
    [SerializeField] SpecificationItemPrefab ante;
    [SerializeField] SpecificationItemPrefab bombPot;
    [SerializeField] SpecificationItemPrefab splash;
    [SerializeField] SpecificationItemPrefab evCashout;
    [SerializeField] SpecificationItemPrefab noLimp;
    [SerializeField] SpecificationItemPrefab kPoker;
    [SerializeField] SpecificationItemPrefab dynamicRakeBattleCap;
    [SerializeField] SpecificationItemPrefab minVPIP;
    /// <summary>
    /// Kept so the dynamic rake handler can change the same SpecsInfoData later. While it is null,
    /// because SetSpecificationData has not run, that handler does nothing.
    /// </summary>
    private TableSpecification _tableSpecification;

    private void OnEnable()
    {
        AppLevelEvents.OnReceivedDynamicRakeConfigType += OnReceivedDynamicRakeConfigType;
        // Runs at once with the current value, so the row catches up on changes made while this
        // component was disabled.
        OnReceivedDynamicRakeConfigType(TableDataManager.DynamicRakeConfigType);
    }

    private void OnDisable()
    {
        AppLevelEvents.OnReceivedDynamicRakeConfigType -= OnReceivedDynamicRakeConfigType;
    }

    private void OnReceivedDynamicRakeConfigType(DynamicRakeConfigType dynamicRakeConfigType)
    {
        // Does nothing when there is no stored specification or it has no DynamicRakeBattleCap
        // entry.
        if (_tableSpecification?.DynamicRakeBattleCap == null)
        {
            return;
        }

        bool shouldBeEnabled =  TableDataManager.IsDynamicRakeBattleCapEnabled();

        // Redraws only when the flag changes. For example, a stored false with the manager
        // reporting true sets the data to true and the row becomes visible; equal values do
        // nothing.
        if (shouldBeEnabled != _tableSpecification.DynamicRakeBattleCap.IsFeatureEnabled)
        {
            _tableSpecification.DynamicRakeBattleCap.IsFeatureEnabled = shouldBeEnabled;
            dynamicRakeBattleCap.SetFeatureSpecificationData(_tableSpecification.DynamicRakeBattleCap);
        }
    }

    /// <summary>
    /// Each field may be null, in which case that row is left unchanged; tableSpecification itself
    /// is dereferenced and must not be null. Splash is not read here; it arrives through
    /// SetSplashSpecificationData.
    /// </summary>
    public void SetSpecificationData(TableSpecification tableSpecification)
    {
        _tableSpecification = tableSpecification;
        antibanking.SetFeatureSpecificationData(tableSpecification.AntiBanking);
        cgwc.SetFeatureSpecificationData(tableSpecification.CGWC);
        offload.SetFeatureSpecificationData(tableSpecification.Offload);
        rit.SetFeatureSpecificationData(tableSpecification.RIT);
        straddle.SetFeatureSpecificationData(tableSpecification.Straddle);
        mustShow.SetFeatureSpecificationData(tableSpecification.MustShow);
        bombPot.SetFeatureSpecificationData(tableSpecification.BombPot);
        evCashout.SetFeatureSpecificationData(tableSpecification.EvCashout);
        ante.SetFeatureSpecificationData(tableSpecification.Ante);
        noLimp.SetFeatureSpecificationData(tableSpecification.NoLimp);
        kPoker.SetFeatureSpecificationData(tableSpecification.KPoker);
        dynamicRakeBattleCap.SetFeatureSpecificationData(tableSpecification.DynamicRakeBattleCap);
        minVPIP.SetFeatureSpecificationData(tableSpecification.MinVPIP);
        
        // ?. combined with == true treats a null Ante the same as a disabled one.
        if (tableSpecification.Ante?.IsFeatureEnabled == true)
        {
            CheckAndUpdateForBigAnte();
        }
    }

    private void CheckAndUpdateForBigAnte()
    {
        // An ante row without an AnteSpecIconHandler component simply gets no icon update.
        AnteSpecIconHandler anteSpecIconHandler = ante.GetComponent<AnteSpecIconHandler>();

        if (anteSpecIconHandler != null) {
            // The icon update is handed to ExecuteWhenLoaded rather than called directly.
            GameUtilities.AppStaticConfigDependentAction.ExecuteWhenLoaded(anteSpecIconHandler.UpdateAnteIcon);
        }
    }

    public void SetSplashSpecificationData(SpecsInfoData specsInfoData)
    {
        splash.SetFeatureSpecificationData(specsInfoData);
    }

    public void SetSpecificationHighlightedFeatures()
    {
        // evCashout always gets its first tooltip. The second is set only when the upper threshold
        // applies; otherwise it is not touched here.
        SetupTopPart1ToolTip(evCashout, AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinPotToolTipText, TableDataManager.GetMinPotEvChopBB());

        if (TableDataManager.IsUpperThresholdPotEVChopApplicable())
        {
            SetupTopPart2ToolTip(evCashout, AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdToolTipText, TableDataManager.GetUpperThresholdPotEVChopBB());
        }

        // rit uses the second and third tooltips in the same way, with the third depending on its
        // own upper-threshold check.
        SetupTopPart2ToolTip(rit, AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_MinPotToolTipText, TableDataManager.GetMinPotRitBB());

        if (TableDataManager.IsUpperThresholdPotRITApplicable())
        {
            SetupTopPart3ToolTip(rit, AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_UpperThresholdToolTipText, TableDataManager.GetUpperThresholdPotRITBB());
        }

        // Any other RIT type leaves the bottom description as SetFeatureSpecificationData wrote
        // it.
        switch (TableDataManager.GetRitType())
        {
            case InteractiveRITOption.Once:
                SetBottomIRITDescription();
                break;
            case InteractiveRITOption.TwiceCompulsory:
                var descriptionTwiceCompulsory = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwiceDescription);
                rit.SetBottomPartDescription(descriptionTwiceCompulsory);
                break;
            case InteractiveRITOption.TwicePlusOneCompulsory:
                var descriptionTwicePlusOneCompulsory = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwicePlusOneDescription);
                rit.SetBottomPartDescription(descriptionTwicePlusOneCompulsory);
                break;
        }
    }

    /// <summary>
    /// Builds the rit bottom text from a start line, one paragraph for each allowed interactive
    /// option and an end line, joined by one fixed spacer markup string. A null option list counts
    /// as allowing all of Once, Twice and TwicePlusOne.
    /// </summary>
    private void SetBottomIRITDescription()
    {
        string iritOptionsDescription = string.Empty;
        if (TableDataManager.InteractiveRitOptions == null || TableDataManager.InteractiveRitOptions.Contains(InteractiveRITOption.Once))
        {
            // ?? "" keeps the string non-null, so the empty checks below can decide whether a
            // spacer is needed.
            iritOptionsDescription = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITOnceDescription)??"";
        }

        if (TableDataManager.InteractiveRitOptions == null || TableDataManager.InteractiveRitOptions.Contains(InteractiveRITOption.Twice))
        {
            // A spacer goes before an option only when text already comes before it. For example,
            // options {Twice, TwicePlusOne} give the Twice text, a spacer, then the TwicePlusOne
            // text, with no leading spacer.
            if (!string.IsNullOrEmpty(iritOptionsDescription))
            {
                iritOptionsDescription += "\n<size=10><color=#FFFFFF00>0</color></size>\n";
            }
            
            string iritTwiceDescriptionText = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwiceDescription);
            iritOptionsDescription += iritTwiceDescriptionText;
        }

        if (TableDataManager.InteractiveRitOptions == null || TableDataManager.InteractiveRitOptions.Contains(InteractiveRITOption.TwicePlusOne))
        {
            if (!string.IsNullOrEmpty(iritOptionsDescription))
            {
                iritOptionsDescription += "\n<size=10><color=#FFFFFF00>0</color></size>\n";
            }
            
            string iritTwicePlusOneDescriptionText = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwicePlusOneDescription);
            iritOptionsDescription += iritTwicePlusOneDescriptionText;
        }

        // The end line gets the "once" suffix by default.
        var iritDescriptionEnd = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription) + "once";

        // The suffix switches to "it twice" only for a non-null list of exactly two options
        // without Once, such as {Twice, TwicePlusOne}. A null list, or any list that contains
        // Once, keeps "once".
        if (TableDataManager.InteractiveRitOptions != null && !TableDataManager.InteractiveRitOptions.Contains(InteractiveRITOption.Once) && TableDataManager.InteractiveRitOptions.Count == 2)
        {
            iritDescriptionEnd = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription) + "it twice";
        }

        var iritDescriptionStart = PBLocalisationModule.LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITStartDescription);

        // Start, options and end are always joined by two spacers, even when no option paragraph
        // was added.
        var description = iritDescriptionStart + "\n<size=10><color=#FFFFFF00>0</color></size>\n" + iritOptionsDescription + "\n<size=10><color=#FFFFFF00>0</color></size>\n" + iritDescriptionEnd;
        rit.SetBottomPartDescription(description);
    }

    /// <summary>
    /// These three wrappers each forward to the matching top-part tooltip setter on the given row.
    /// </summary>
    private void SetupTopPart1ToolTip(SpecificationItemPrefab specificationItem, AppStringKey tooltipText, float valueInBB)
    {
        specificationItem.SetTopPart1ToolTipText(tooltipText, valueInBB);
    }

    private void SetupTopPart2ToolTip(SpecificationItemPrefab specificationItem, AppStringKey tooltipText, float valueInBB)
    {
        specificationItem.SetTopPart2ToolTipText(tooltipText, valueInBB);
    }

    private void SetupTopPart3ToolTip(SpecificationItemPrefab specificationItem, AppStringKey tooltipText, float valueInBB)
    {
        specificationItem.SetTopPart3ToolTipText(tooltipText, valueInBB);
    }
}

/// <summary>
/// Holds one SpecsInfoData for each feature row. Any field may be left null, and that row is then
/// not updated.
/// </summary>
public class TableSpecification
{
    public SpecsInfoData AntiBanking;
    public SpecsInfoData CGWC;
    public SpecsInfoData Offload;
    public SpecsInfoData RIT;
    public SpecsInfoData MustShow;
    public SpecsInfoData Ante;
    public SpecsInfoData Straddle;
    public SpecsInfoData Anonymous;
    public SpecsInfoData BombPot;
    public SpecsInfoData Splash;
    public SpecsInfoData EvCashout;
    public SpecsInfoData NoLimp;
    public SpecsInfoData KPoker;
    public SpecsInfoData DynamicRakeBattleCap;
    public SpecsInfoData MinVPIP;
}

/// <summary>
/// IsFeatureEnabled gates the whole row. TopPartLayout is applied only when it has at most three
/// entries, and an Empty BottomPartDescription keeps the current description.
/// </summary>
public class SpecsInfoData
{
    public bool IsFeatureEnabled;
    public List<SpecsTopPartLayout> TopPartLayout;
    public AppStringKey BottomPartDescription;
    public AppStringKey FeatureName;
    public string IconUrl;
}

public class SpecsTopPartLayout
{
    public AppStringKey Title;
    public SpecsDescription Description;
}

/// <summary>
/// Holds either a translation key with optional format args or a raw string, and IsKey tells which.
/// default(SpecsDescription) is a non-key with null text, so IsEmpty is true and its item is
/// hidden.
/// </summary>
public readonly struct SpecsDescription
{
    private readonly AppStringKey _key;
    private readonly string _text;
    private readonly object[] _args;
    private readonly bool _isKey;

    private SpecsDescription(AppStringKey key, object[] args)
    {
        _key = key;
        _text = null;
        _args = args;
        _isKey = true;
    }

    private SpecsDescription(string text)
    {
        _key = AppStringKey.EmptyHolder;
        _text = text;
        _args = null;
        _isKey = false;
    }

    public bool IsKey => _isKey;
    public AppStringKey Key => _key;
    public string Text => _text;
    public object[] Args => _args;

    /// <summary>
    /// Empty means the EmptyHolder key in key form, or null or empty text in string form.
    /// SetFeatureSpecificationData hides an item whose description is empty.
    /// </summary>
    public bool IsEmpty => _isKey ? _key == AppStringKey.EmptyHolder : string.IsNullOrEmpty(_text);

    public static SpecsDescription Localised(AppStringKey key, params object[] args)
    {
        return new SpecsDescription(key, args);
    }

    /// <summary>
    /// A bare key gets null Args, which SetDescription then passes on to Translate as its args.
    /// </summary>
    public static implicit operator SpecsDescription(AppStringKey key)
    {
        return new SpecsDescription(key, null);
    }

    public static implicit operator SpecsDescription(string text)
    {
        return new SpecsDescription(text);
    }
}
