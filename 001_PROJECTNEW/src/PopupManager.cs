/*
 * Builds PopupData presets for table modals and sends them to the shared generic modal component.
 * Each Get method fills title, description and button slots with localisation keys. Some also set
 * colours, format parameters or a PopupType. Several read TableDataManager state at the moment of
 * the call, so build the data just before showing it. ShowPopUp forwards the data and the button
 * handlers, then records the popup's type. HidePopUp closes the modal and resets that type to
 * Default.
 */
using System.Globalization;
using DG.Tweening;
using PokerSolver;
using PokerSolver.Rule;
using UnityEngine;
using Utils;

public class PopupManager
{
    /// <summary>
    /// Any caller can read this; only ShowPopUp and HidePopUp write it.
    /// </summary>
    public static PopupType CurrentPopupType { get; private set; }

    public static PopupData GetLeaveSeatPopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.PopupConstant_Alert,
            Description = AppStringKey.PopupConstant_LeaveSeatMsg,
            PrimaryButton = AppStringKey.PopupConstant_Ok,
            DangerButton = AppStringKey.PopupConstant_Cancel
        };
    }

    public static PopupData GetWindowClosePopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.PopupConstant_Alert,
            Description = AppStringKey.PopupConstant_WindowCloseMsg,
            PrimaryButton = AppStringKey.PopupConstant_Yes,
            DangerButton = AppStringKey.PopupConstant_Cancel
        };
    }

    public static PopupData GetAutoSitOutPopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.PopupConstant_AutoSitOutTitle,
            Description = AppStringKey.PopupConstant_AutoSitOutMsg,
            PrimaryButton = AppStringKey.PopupConstant_JoinNow,
            DangerButton = AppStringKey.PopupConstant_LeaveExit
        };
    }

    /// <summary>
    /// Uses both danger slots, both white, and no primary button. It is tagged FoldAlert, so
    /// CurrentPopupType can identify it.
    /// </summary>
    public static PopupData GetFoldAlertPopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.PopupConstant_FoldAlertTitle,
            Description = AppStringKey.PopupConstant_FoldAlertMsg,
            DangerButton = AppStringKey.PopupConstant_Fold,
            DangerButton2 = AppStringKey.PopupConstant_Check,
            DangerButtonColor = Color.white,
            DangerButton2Color = Color.white,
            PopupType = PopupType.FoldAlert
        };
    }

    public static PopupData GetRebuyPopupData()
    {
        PopupData rebuyPopupData = new PopupData
        {
            Title = AppStringKey.PopupConstant_RebuyTitle,
            Description = AppStringKey.PopupConstant_RebuyDescription,
            PrimaryButton = AppStringKey.PopupConstant_TopUp

        };

        // A practice game always gets a claim or claimed label. Otherwise the add-cash label
        // appears only when the cashier config enables it; if neither applies, no secondary button
        // is assigned.
        if (TableDataManager.IsPracticeGame())
        {
            if (TableDataManager.isPracticeChipsClaimed)
            {
                rebuyPopupData.SecondaryButton = AppStringKey.PopupConstant_ClaimedChips;
            }
            else
            {
                rebuyPopupData.SecondaryButton = AppStringKey.PopupConstant_ClaimChips;
            }
        }
        else if (TableDataManager.GetCashierConfig().isAddCashEnabled)
        {
            rebuyPopupData.SecondaryButton = AppStringKey.PopupConstant_AddCash;
        }

        rebuyPopupData.DangerButton = AppStringKey.PopupConstant_LeaveSeat;

        // This check is separate from the practice branch, so with add-cash enabled even the claim
        // button takes the primary colour.
        if (TableDataManager.GetCashierConfig().isAddCashEnabled)
        {
            rebuyPopupData.SecondaryButtonColor = rebuyPopupData.PrimaryButtonColor;
        }

        return rebuyPopupData;
    }
    /// <summary>
    /// Same as GetRebuyPopupData, but with no secondary button and no TableDataManager lookup.
    /// </summary>
    public static PopupData GetRebuyPopupDataInCP()
    {
        return new PopupData
        {
            Title = AppStringKey.PopupConstant_RebuyTitle,
            Description = AppStringKey.PopupConstant_RebuyDescription,
            PrimaryButton = AppStringKey.PopupConstant_TopUp,
            DangerButton = AppStringKey.PopupConstant_LeaveSeat
        };
    }

    public static PopupData GetAICPopupData()
    {
        // Cancel goes in the primary slot and Proceed in the danger slot. Missing AIC data falls
        // back to 0.0 and "0" in the description parameters.
        return new PopupData
        {
            Title = AppStringKey.ThreeBet_ActivatePowerUp_Title,
            Description = AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText,
            PrimaryButton = AppStringKey.PopupConstant_Cancel,
            DangerButton = AppStringKey.ThreeBet_Proceed,
            DescriptionParams = new object[] { TableDataManager.AicMemberData?.rakeBackPowerUpRatio ?? 0.0, TableDataManager.AicBenefitsData?.powerUpDurationInHours ?? "0" }
        };
    }

    public static PopupData GetAICPowerUpInfoPopupData(AppStringKey appStringKey)
    {
        // Has no fallback: if AicBenefitsData is null, the single description parameter is null.
        return new PopupData
        {
            Title = AppStringKey.ThreeBet_PowerUpNonMember_Title,
            Description = AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText,
            DangerButton = appStringKey,
            DescriptionParams = new object[] {
                TableDataManager.AicBenefitsData?.powerUpDurationInHours
            }
        };
    }

    public static PopupData GetAICInviteOnlyPopupData(AppStringKey appStringKey)
    {
        return new PopupData
        {
            Title = AppStringKey.ThreeBet_ThreeBetNonMember_Title,
            Description = AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText,
            DangerButton = appStringKey
        };
    }

    //unused function
    private static bool IsAicActiveMember()
    {
        // Returns false when the member data is null.
        return TableDataManager.AicMemberData?.aicActiveMember ?? false;
    }

    public static PopupData GetCGWCPopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_TitleText,
            Description = AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_DescriptionText,
            DangerButton = AppStringKey.Common_OkayLabel,
        };
    }

    public static PopupData GetMinVPIPKickedOutPopupData()
    {
        return new PopupData
        {
            Title = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle,
            Description = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText,
            PrimaryButton = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText,
            DangerButton = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText,
            PopupType = PopupType.MinVpipKickedOut
        };
    }

    public static PopupData GetMinVPIPKickedUserJoinPopupData(object banRemaining = null)
    {
        // With the default argument, the parameter array holds one null element.
        return new PopupData
        {
            Title = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle,
            Description = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText,
            DangerButton = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText,
            DescriptionParams = new[] { banRemaining }
        };
    }

    public static PopupData GetLockedEmojiThrowablesPopupData(string descriptionParams, AppStringKey buttonTextKey, AppStringKey titleTextKey, AppStringKey descriptionTextKey)
    {

        TextInfo textInfo = CultureInfo.InvariantCulture.TextInfo;
        // For example, "fire cracker" becomes "Fire Crackers", while the description keeps the raw
        // string. ToTitleCase leaves all-caps words unchanged and throws on null input.
        string titleParam = textInfo.ToTitleCase(descriptionParams) + "s";
        return new PopupData
        {
            Title = titleTextKey,
            Description = descriptionTextKey,
            DangerButton = buttonTextKey,
            DescriptionParams = new[] { descriptionParams },
            TitleParams = new[] { titleParam }
        };
    }

    /// <summary>
    /// The handlers default to null, and every button state defaults to true. Sprites can be
    /// supplied only for the two danger buttons.
    /// </summary>
    public static void ShowPopUp(PopupData popupData, System.Action primaryButtonHandler = null,
        System.Action secondaryButtonHandler = null, System.Action dangerButtonHandler = null,
        System.Action dangerButton2Handler = null, bool isOverideCanvas = false,
        bool primaryButtonState = true, bool secondaryButtonState = true,
        bool dangerButtonState = true, bool dangerButton2State = true, bool showTitleImage = false,
        Sprite dangerButtonSprite = null, Sprite dangerButton2Sprite = null, bool canBeClosedByClickingBackground = false)
    {
        // Arguments are positional, so their order must match the modal's Show signature exactly.
        // Each button's handler, colour, label, sprite and state are grouped together in sequence.
        ScriptReferenceManager.Instance.genericModalComponent.Show(
            popupData.Title,
            popupData.Description,
            primaryButtonHandler,
            popupData.PrimaryButtonColor,
            popupData.PrimaryButton,
            primaryButtonState,
            secondaryButtonHandler,
            popupData.SecondaryButtonColor,
            popupData.SecondaryButton,
            secondaryButtonState,
            dangerButtonHandler,
            popupData.DangerButtonColor,
            popupData.DangerButton,
            dangerButtonSprite,
            dangerButtonState,
            dangerButton2Handler,
            popupData.DangerButton2Color,
            popupData.DangerButton2,
            dangerButton2Sprite,
            dangerButton2State,
            isOverideCanvas,
            showTitleImage,
            canBeClosedByClickingBackground,
            popupData.DescriptionParams,
            popupData.TitleParams);

        // Recorded only after Show returns; if Show throws, the previous type remains.
        CurrentPopupType = popupData.PopupType;
    }

    public static void HidePopUp()
    {
        ScriptReferenceManager.Instance.genericModalComponent.Hide();
        // Reset whether or not a popup was open.
        CurrentPopupType = PopupType.Default;
    }
}
