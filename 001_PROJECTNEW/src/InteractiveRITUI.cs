/*
 * Shows and hides the interactive RIT choice panels, their countdown, table toast messages and RIT
 * info popups. ShowUI picks the creator panel (run-count buttons) or the respondent panel (accept
 * or reject) from the offered options and starts actionWaitTimer. Each button sends its option to
 * InteractiveRitHandler.ProcessOptions and then hides its panel, the timer holder and the timer.
 * ToggleInfoToast and ShowRITMessage turn table messages, with optional JSON data parsed into
 * RITMessageData, into toast text built by ConstructRITTableMessage. ShowRitInfoPopup reacts to
 * the static AppLevelEvents.ShowPopupType event, which is subscribed in Awake and released in
 * OnDestroy.
 */
using System;
using Newtonsoft.Json;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBLocalisationModule;
using UnityEngine;
using UnityEngine.UI;
using _PROJECT_NEW.Scripts.TableEventHandlers;
using _PROJECT_NEW.Scripts.UnityUtils;

public class InteractiveRITUI : MonoBehaviour
{
    /// <summary>
    /// Panel holding ritOnce, ritTwice and ritThrice, shown when the offered options include any
    /// run-count value.
    /// </summary>
    [SerializeField] private GameObject creatorUI;
    /// <summary>
    /// Panel holding acceptBtn and rejectBtn, shown only when no run-count option is offered.
    /// </summary>
    [SerializeField] private GameObject respondantUI;

    [SerializeField] private Button acceptBtn;
    [SerializeField] private Button rejectBtn;
    [SerializeField] private Button ritOnce;
    [SerializeField] private Button ritTwice;
    [SerializeField] private Button ritThrice;

    /// <summary>
    /// Icon passed with the countdown toast while a decision is still pending.
    /// </summary>
    [SerializeField] private Sprite ritIcon;
    [SerializeField] private Sprite ritPlusOneIcon;
    [SerializeField] private Sprite ritPlusTwoIcon;

    /// <summary>
    /// Its parent object is the timer holder switched by ToggleRitTimerUI, and its sprite marks
    /// which decision the countdown belongs to.
    /// </summary>
    [SerializeField] private Image ritImageInTimerUI;

    /// <summary>
    /// Responders see ritPlusOneTimer after a RUN_IT_TWICE choice and ritPlusTwoTimer otherwise,
    /// while creators see interactiveRitTimer.
    /// </summary>
    [SerializeField] private Sprite ritPlusOneTimer;
    [SerializeField] private Sprite ritPlusTwoTimer;
    [SerializeField] private Sprite interactiveRitTimer;


    [SerializeField] private ActionWaitTimer actionWaitTimer;

    [SerializeField] private Transform canvas;
    public GameObject RIT_Info_Popup_Prefab;
    public GameObject RIT_Info_PopupType_Prefab;
    /// <summary>
    /// While this still refers to a live popup, ShowRitInfoPopup creates no second one.
    /// </summary>
    private GameObject _ritInfoPopup;
    private RITInfoPopup rITInfoPopupComponent;

    private void Awake()
    {
        acceptBtn.onClick.AddListener(OnAcceptBtnClick);
        rejectBtn.onClick.AddListener(OnRejectClick);
        ritOnce.onClick.AddListener(onRITOnceClick);
        ritTwice.onClick.AddListener(OnRitTwiceClick);
        ritThrice.onClick.AddListener(OnRitThriceClick);
        // The event is static, so this handler must be removed in OnDestroy or the event keeps
        // calling a destroyed component.
        AppLevelEvents.ShowPopupType += ShowRitInfoPopup;
    }

    /// <summary>
    /// Every run-count handler sends its option first and then closes creatorUI, the timer holder
    /// and the timer.
    /// </summary>
    private void OnRitThriceClick()
    {
        InteractiveRitHandler.ProcessOptions(InteractiveRITOption.RUN_IT_THREE_TIMES);
        ToggleRitTimerUI(false);
        creatorUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    private void OnRitTwiceClick()
    {
        InteractiveRitHandler.ProcessOptions(InteractiveRITOption.RUN_IT_TWICE);
        ToggleRitTimerUI(false);
        creatorUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    private void onRITOnceClick()
    {
        InteractiveRitHandler.ProcessOptions(InteractiveRITOption.RUN_IT_ONCE);
        ToggleRitTimerUI(false);
        creatorUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    /// <summary>
    /// Reject and accept close respondantUI instead of creatorUI, otherwise matching the run-count
    /// handlers.
    /// </summary>
    private void OnRejectClick()
    {
        InteractiveRitHandler.ProcessOptions(InteractiveRITOption.REJECT);
        ToggleRitTimerUI(false);
        respondantUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    private void OnAcceptBtnClick()
    {
        InteractiveRitHandler.ProcessOptions(InteractiveRITOption.ACCEPT);
        ToggleRitTimerUI(false);
        respondantUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    private void UpdateAllButtons(bool status)
    {
        ritOnce.gameObject.SetActive(status);
        ritTwice.gameObject.SetActive(status);
        ritThrice.gameObject.SetActive(status);
    }

    private void ShowCreatorUI(InteractiveRITOptionsBean ritData)
    {
        creatorUI.SetActive(true);
        // The panel is reused, so all three buttons are re-enabled before unoffered ones are
        // hidden. For example, options {RUN_IT_ONCE, RUN_IT_TWICE} leave only ritThrice hidden.
        UpdateAllButtons(true);

        if (!ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_ONCE))
        {
            ritOnce.gameObject.SetActive(false);
        }

        if (!ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_TWICE))
        {
            ritTwice.gameObject.SetActive(false);
        }

        if (!ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_THREE_TIMES))
        {
            ritThrice.gameObject.SetActive(false);
        }

        // On expiry the callback closes both panels and the timer holder but sends no option.
        actionWaitTimer.ShowTimer(ritData.ritTimer, () =>
        {
            ToggleRitTimerUI(false);
            creatorUI.SetActive(false);
            respondantUI.SetActive(false);
        });

        ritImageInTimerUI.sprite = interactiveRitTimer;
    }

    private void ShowrespondantUI(InteractiveRITOptionsBean ritData)
    {
        respondantUI.SetActive(true);

        // Defaults to the +2 sprite and switches to +1 only when the last selection was
        // RUN_IT_TWICE.
        ritImageInTimerUI.sprite = ritPlusTwoTimer;
        if (ritData.lastRitOptionSelected == InteractiveRITOption.RUN_IT_TWICE)
        {
            //show rit +1 timer
            ritImageInTimerUI.sprite = ritPlusOneTimer;
        }

        actionWaitTimer.ShowTimer(ritData.ritTimer, () =>
        {
            ToggleRitTimerUI(false);
            creatorUI.SetActive(false);
            respondantUI.SetActive(false);
        });
    }

    private void OnDestroy()
    {
        acceptBtn.onClick.RemoveListener(OnAcceptBtnClick);
        rejectBtn.onClick.RemoveListener(OnRejectClick);
        ritOnce.onClick.RemoveListener(onRITOnceClick);
        ritTwice.onClick.RemoveListener(OnRitTwiceClick);
        ritThrice.onClick.RemoveListener(OnRitThriceClick);
        AppLevelEvents.ShowPopupType -= ShowRitInfoPopup;
        // Leaves the panels and timer hidden when this component is destroyed.
        ResetUI();
    }

    private void ResetUI()
    {
        ToggleRitTimerUI(false);
        creatorUI.SetActive(false);
        respondantUI.SetActive(false);
        actionWaitTimer.HideTimer();
    }

    public void ShowRITMessage(InteractiveRITMessageBean ritData)
    {
        if (ritData.data == null)
        {
            // With no data, the first word of message is taken as the player name. "P1 is
            // deciding" gives "P1", which becomes "P1 " plus the currently-deciding text.
            string[] temp = ritData.message.Split(' ');
            string msg = ConstructRITTableMessage(null, temp[0], 0, ritData.messageID);
            GenericMonoSingleton<InfoToastComponent>.Instance.ShowAnimatedToastInfoText(msg);
            return;
        }
        try
        {
            // A parse failure or any later exception in this block ends in the catch, which only
            // logs.
            RITMessageData result = JsonConvert.DeserializeObject<RITMessageData>(ritData.data);
            // A null action means the decision is still pending, so a timed toast shows ritTimer
            // with ritIcon.
            if (result.action == null)
            {
                string[] temp = ritData.message.Split(' ');
                string msg = ConstructRITTableMessage(result.action, temp[0], result.runId, ritData.messageID);
                GenericMonoSingleton<InfoToastComponent>.Instance.SetToastInfoTextWithTimer(msg,
                    result.ritTimer.ToString(),
                    ritIcon);
            }
            else if (result.action != null)
            {
                string msg = ConstructRITTableMessage(result.action, result.playerName, result.runId, ritData.messageID);
                bool action = result.action.Value;
                // A false action, or a true action with runId 1 or 2, shows an animated toast. A
                // true action with any other runId shows nothing.
                if (!action)
                {
                    GenericMonoSingleton<InfoToastComponent>.Instance.ShowAnimatedToastInfoText(msg);
                }
                else if (action && result.runId == 1)
                {
                    GenericMonoSingleton<InfoToastComponent>.Instance.ShowAnimatedToastInfoText(msg);
                }
                else if (result.runId == 2)
                {
                    GenericMonoSingleton<InfoToastComponent>.Instance.ShowAnimatedToastInfoText(msg);
                }
            }
        }
        catch
        {
            UnityLogger.Instance.Log("rit data invalid ", false);
        }
    }

    /// <summary>
    /// Branches in order. A null action or null name gives the deciding text, prefixed by the name,
    /// or by a bare space when the name is null. A false action picks by messageID: DISCARDED_ONE
    /// gives the name plus DisabledRITByOne, DISCARDED_BOTH gives DisabledRITByBoth without a name,
    /// and anything else gives "name WantsToRun once". A true action gives "twice" for runId 1 and
    /// TwicePlusOne for runId 2. Any other runId returns an empty string.
    /// </summary>
    private string ConstructRITTableMessage(bool? action, string? playerName, int runId, GameMessages messageID)
    {
        string message = string.Empty;
        if (action == null || playerName == null)
        {
            message = $"{playerName} " + LanguageModule.GetTranslatedValue(AppStringKey
                .AppStaticConfig_RitMultipleTimes_TableMessage_CurrentlyDeciding);
        }
        else if (action != null && !action.Value)
        {
            //check if last message
            if (messageID == GameMessages.INTERACTIVE_RIT_DISCARDED_ONE)
            {
                message = $"{playerName} " + LanguageModule.GetTranslatedValue(AppStringKey
                    .AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByOne);
            }
            else if (messageID == GameMessages.INTERACTIVE_RIT_DISCARDED_BOTH)
            {
                message = LanguageModule.GetTranslatedValue(AppStringKey
                    .AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByBoth) ?? "";
            }
            else
            {
                message = $"{playerName} {LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun)} {LanguageModule.GetTranslatedValue(AppStringKey.Common_OnceLabel).ToLowerInvariant()}";
            }
        }
        else if (action != null && action.Value && runId == 1)
        {
            message = $"{playerName} {LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun)} {LanguageModule.GetTranslatedValue(AppStringKey.Common_TwiceLabel).ToLowerInvariant()}";
        }
        else if (action != null && action.Value && runId == 2)
        {
            message = $"{playerName} {LanguageModule.GetTranslatedValue(AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun)} {LanguageModule.GetTranslatedValue(AppStringKey.Common_TwicePlusOne).ToLowerInvariant()}";
        }

        return message;
    }

    public void ShowUI(InteractiveRITOptionsBean ritData)
    {
        // With null options, nothing is shown and the timer holder keeps its state.
        if (ritData.ritOptions == null)
        {
            return;
        }

        // The timer holder is shown before a panel is chosen. If the options hold none of the five
        // handled values, it stays visible with no panel and no countdown.
        ToggleRitTimerUI(true);

        // Run-count options take priority, so a list holding both kinds opens only the creator
        // panel.
        if (ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_ONCE) ||
            ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_TWICE) ||
            ritData.ritOptions.Contains(InteractiveRITOption.RUN_IT_THREE_TIMES))
        {
            ShowCreatorUI(ritData);
        }
        else if (ritData.ritOptions.Contains(InteractiveRITOption.ACCEPT) ||
                 ritData.ritOptions.Contains(InteractiveRITOption.REJECT))
        {
            ShowrespondantUI(ritData);
        }
    }

    public void ToggleInfoToast(MessageBean messageBean)
    {
        if (messageBean == null)
        {
            return;
        }

        // An empty message or isShowMessage set to false hides the toast and skips any data.
        if (string.IsNullOrEmpty(messageBean.message) || !messageBean.isShowMessage)
        {
            GenericMonoSingleton<InfoToastComponent>.Instance.DisableToastInfoText();
        }
        else
        {
            // Copies the four fields so ShowRITMessage can take the generic message.
            InteractiveRITMessageBean interactiveRITMessageBean = new InteractiveRITMessageBean()
            {
                messageID = messageBean.messageID,
                isShowMessage = messageBean.isShowMessage,
                message = messageBean.message,
                data = messageBean.data
            };
            ShowRITMessage(interactiveRITMessageBean);
        }
    }

    private void ToggleRitTimerUI(bool state)
    {
        // Switches the parent of the timer image, so the whole timer holder appears or disappears.
        ritImageInTimerUI.transform.parent.gameObject.SetActive(state);
    }


    private void ShowRitInfoPopup(PopupHandlerType type)
    {
        // The event carries every popup type, so only RitInfo is handled here.
        if (type != PopupHandlerType.RitInfo)
        {
            return;
        }

        if (_ritInfoPopup != null)
        {
            return;
        }

        // new cash feature
        if (TableDataManager.AppStaticConfig != null &&
            TableDataManager.AppStaticConfig.NewCashFeaturesConfig != null &&
            TableDataManager.AppStaticConfig.NewCashFeaturesConfig.NewCashFeatureFlag
            && TableDataManager.GetRitType() == InteractiveRITOption.RUN_IT_ONCE)
        {
            // A missing prefab returns silently and leaves _ritInfoPopup null, so a later event
            // can try again.
            if (RIT_Info_Popup_Prefab == null)
            {
                return;
            }

            _ritInfoPopup = Instantiate(RIT_Info_Popup_Prefab, canvas);
            if (_ritInfoPopup != null)
            {
                rITInfoPopupComponent = _ritInfoPopup.GetComponent<RITInfoPopup>();
                // Only this branch fills the popup with RitBottomSheetInfoConfig.
                rITInfoPopupComponent.SetBottomSheetData(TableDataManager.AppStaticConfig.RitBottomSheetInfoConfig);
            }
        }
        else
        {
            if (TableDataManager.GetRitType() == InteractiveRITOption.RUN_IT_ONCE)
            {
                //popup single run-it
                if (RIT_Info_Popup_Prefab == null)
                {
                    return;
                }

                // Same prefab as the feature branch, but no bottom-sheet data is set.
                _ritInfoPopup = Instantiate(RIT_Info_Popup_Prefab, canvas);
            }
            else
            {
                if (RIT_Info_PopupType_Prefab == null)
                {
                    return;
                }
                // popup double or triple run it
                _ritInfoPopup = Instantiate(RIT_Info_PopupType_Prefab, canvas);
                RITInfoPopupType popup = _ritInfoPopup.GetComponent<RITInfoPopupType>();
                // The popup is told the current RIT type so it can show the matching double or
                // triple info.
                popup.SetRITInfoPopupType(TableDataManager.GetRitType());
            }
        }
    }
}
