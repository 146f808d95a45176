/*
 * A single table modal serves three flows: buying in to a reserved seat, topping up a stack, and
 * joining the waiting list. It also shows the error views and popups those flows can end in. Other
 * code opens it through the static delegates, which Awake points at ShowBuyInModal,
 * ShowTopupModal, ShowWaitListModal and UpdateBalance. Each Show method stores the min/max range
 * from its bean and calls a Setup_ method, which hides every section through DisableAllComponents,
 * turns on the sections it needs and rewires the accept button, slider and amount field; the Show
 * method then sets the slider range and the preset buttons. The slider, the text field and _amount
 * are kept in step through the WithoutNotify setters, and activeType records the open flow so
 * OnCloseClicked knows what to withdraw.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using PBCommon.TableEvents.Model;
using Utils;
using DG.Tweening;
using DTT.UI.ProceduralUI;
using PBLocalisationModule;
using VGExtension;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.TableEventHandlers;
using _PROJECT_NEW.ElveFen;
using _PROJECT_NEW.ElveFen.Scripts;
using _PROJECT_NEW.ElveFen.Scripts.PasswordProtectedTable;
using GameUtilities;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Scripts.UnityUtils;

public class TransactionModalComponent : MonoBehaviour
{
    /// <summary>
    /// Formatted balance string, not a number. The 5008 popup description and the
    /// insufficient-balance view show it, so HandleErrorCodes and the Show methods refresh it
    /// before those views read it.
    /// </summary>
    private string _balance = "0";

    private enum ModalType
    {
        None,
        BuyIn,
        Topup,
        Waitlist
    }

    /// <summary>
    /// Set by each Setup_ method and by ShowTopupModal. OnCloseClicked reads it to choose which
    /// cancel request to send, then resets it to None.
    /// </summary>
    private ModalType activeType;

    [Header("Component Dependencies")] [SerializeField]
    private PlayersComponent playersComponent;

    [Header("From Modal")] [SerializeField]
    private GameObject Header;

    [SerializeField] private RoundedImage layoutRoundedImage;
    [SerializeField] private GameObject AutoTopupSlider;
    [SerializeField] private GameObject BalanceComponent;
    [SerializeField] private GameObject AddAmountInputField;

    [SerializeField] private GameObject MinMaxSlider;
    [SerializeField] private GameObject RangeSlider;
    [SerializeField] private GameObject Buttons;
    [SerializeField] private GameObject ErrorText;
    [SerializeField] private GameObject BuyInPreferences;
    [SerializeField] private GameObject AcceptAndCancel;
    [Space]
    [SerializeField] private RectTransform layoutRectTransform;

    [SerializeField] private UITimer timer;
    [SerializeField] private TMP_Text titleText;
    [SerializeField] private Image titleImage;
    [SerializeField] private Button closeButton;

    [SerializeField] private TMP_Text balanceText;

    [SerializeField] private TMP_Text balanceAmountText;

    //add cash button
    [SerializeField] private Button addCashButton;
    [SerializeField] private TMP_Text addCashButtonText;

    [SerializeField] private TMP_InputField enterAmount;

    [SerializeField] private TMP_Text minBuyInText;
    [SerializeField] private TMP_Text maxBuyInText;

    [SerializeField] private Button minBuyInButton;
    [SerializeField] private Button maxBuyInButton;
    [SerializeField] private Slider minMaxAmountSlider;

    [SerializeField] private Button Add1;
    [SerializeField] private Button Add2;
    [SerializeField] private Button Add3;

    [SerializeField] private GameObject Add1ButtonBorder;
    [SerializeField] private GameObject Add2ButtonBorder;
    [SerializeField] private GameObject Add3ButtonBorder;

    [SerializeField] private TMP_Text errorText;


    [SerializeField] private LoaderButton acceptButton;
    [SerializeField] private TMP_Text acceptButtonText;

    [SerializeField] private TMP_Text cancelButtonText;
    [SerializeField] private Button cancelButton;

    [SerializeField] private GameObject buyModalUIObjectContainer;

    [Header("Canvas")]
    [SerializeField] private Canvas canvas;

    [Header("Restricted Area Content")]
    [SerializeField] private GameObject restrictedAreaContainer;
    [SerializeField] private TMP_Text restrictedAreaText;

    [Header("Password Protected Code (BuyIn only)")]
    [SerializeField] private PasswordProtectedTableInputHandler passwordProtectedTableInputHandler;

    [Header("Canvas Group")]
    [SerializeField] private CanvasGroup modalCanvasGroup;

    /// <summary>
    /// Seat from the last ReserveSeatBean. TakeSeat uses it, as do the reservation release in
    /// OnCloseClicked and the player lookup in Error5008_ShowInsufficientBalance.
    /// </summary>
    private int _seatId = 0;

    /// <summary>
    /// Range for the current flow, copied from the incoming bean. OnAmountEntered and
    /// ParseAndClampAmount clamp typed amounts into [_minBuyIn, _maxBuyIn], and the waitlist flow
    /// may lower _maxBuyIn to the user's balance.
    /// </summary>
    private double _minBuyIn;
    private double _maxBuyIn;
    /// <summary>
    /// Seeded in Start from the current table settings and replaced whenever
    /// OnBuyInPreferenceUpdate fires. ShowBuyInModal applies the percentage only when it is
    /// non-zero and the default buy-in is allowed.
    /// </summary>
    private bool _isDefaultBuyInAllowed;
    private int _buyInPercentage;
    
    /// <summary>
    /// Last chosen amount, written by the slider, the text field and the preset buttons;
    /// OnAmountSelected shows it when the field gains focus. The accept handlers submit
    /// minMaxAmountSlider.value, not this field.
    /// </summary>
    private float _amount;
    
    /// <summary>
    /// Static entry points that any caller can invoke. Every instance that has run Awake is
    /// subscribed, so OnDestroy must remove each subscription to keep calls from reaching a
    /// destroyed component.
    /// </summary>
    public static ShowBuyinModalDelegate onShowBuyinModal;
    public static ShowTopupModalDelegate onShowTopupModal;
    public static ShowWaitListModalDelegate onShowWaitlistModal;
    public static UpdateChipsDelegate onUpdatePracticeChips;
    public static HandleTakeSeatResponseDelegate onHandleTakeSeatResponse;
    public delegate void ShowBuyinModalDelegate(ReserveSeatBean reserveSeatBean);
    public delegate void ShowTopupModalDelegate(TopUpLoadBean topUpLoadBean);
    public delegate void ShowWaitListModalDelegate(UserBalanceBean joinWaitListBean);
    public delegate void UpdateChipsDelegate(string balance);
    public delegate void HandleTakeSeatResponseDelegate(TakeSeatBean takeSeatBean);
    
    
    
    public EmptyStateErrorPopup emptyStateErrorPopup;

    private void Awake()
    {
        // Falls back to a Canvas on the same GameObject when none is assigned, so SetActiveModal
        // can still switch rendering on and off.
        if (canvas == null)
        {
            canvas = GetComponent<Canvas>();
        }
        TableSettingsComponent.OnBuyInPreferenceUpdate += OnBuyInPrefsUpdate;
        // ToggleAddCashButton reads the cashier config from TableDataManager, so it is handed to
        // ExecuteWhenLoaded rather than called directly.
        GameUtilities.AppStaticConfigDependentAction.ExecuteWhenLoaded(ToggleAddCashButton);
        onShowBuyinModal += ShowBuyInModal;
        onShowTopupModal += ShowTopupModal;
        onShowWaitlistModal += ShowWaitListModal;
        onUpdatePracticeChips += UpdateBalance;
        
        LanguageModule.Translate(addCashButtonText, AppStringKey.PopupConstant_AddCash, FontStyleKey.Medium);
        // This listener lasts only until the first RegisterAddCashEvents call, which clears all
        // listeners and wires either the practice-chips or the add-cash handler.
        addCashButton.onClick.AddListener(RedirectOnAddCash);
        // The min and max labels act as shortcuts. SetSliderValue rounds to two decimals and
        // updates the slider and field without firing their change events.
        minBuyInButton.onClick.AddListener(() =>
        {
            SetSliderValue(_minBuyIn);
        });
        maxBuyInButton.onClick.AddListener(() =>
        {
            SetSliderValue(_maxBuyIn);
        });
        // Any report from SeatInfo.onUserSeated closes the modal, whatever the flag's value.
        _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.onUserSeated += OnUserSeated;
        onHandleTakeSeatResponse += HandleTakeSeatResponse;
    }

    private void ToggleAddCashButton()
    {
        addCashButton.gameObject.SetActive(TableDataManager.GetCashierConfig().isAddCashEnabled);
    }

    /// <summary>
    /// Handles onUpdatePracticeChips after a claim. double.Parse throws on a string that is not a
    /// number, so callers must pass a numeric balance. Besides refreshing the balance, it relabels
    /// and disables the add-cash button and records the claim in TableDataManager, which
    /// RegisterAddCashEvents and the 5008 popup read later.
    /// </summary>
    private void UpdateBalance(string balance)
    {
        _balance = double.Parse(balance).Taxonomy(Utils.Conversions.CURRENCY.INTERNATIONAL);
        balanceAmountText.SetText(_balance);
        
        LanguageModule.ClearFromLanguageMap(addCashButtonText);
        LanguageModule.Translate(addCashButtonText, AppStringKey.PopupConstant_ClaimedChips, FontStyleKey.Medium);
        addCashButton.interactable = false;
        TableDataManager.isPracticeChipsClaimed = true;
    }

    /// <summary>
    /// CurrentTableSettings may still be null here. In that case the preference fields keep their
    /// defaults (0 and false), which turns off the preferred buy-in until OnBuyInPrefsUpdate
    /// supplies values.
    /// </summary>
    public void Start()
    {
        if (TableSettingsComponent.CurrentTableSettings != null)
        {
            _buyInPercentage = TableSettingsComponent.CurrentTableSettings.buyIn.buyInPercentage;
            _isDefaultBuyInAllowed = TableSettingsComponent.CurrentTableSettings.buyIn.isdefaultBuyinAllowed;
        }
    }

    /// <summary>
    /// Mirrors the static subscriptions. OnUpdateWaitingList is removed as well, because
    /// ShowWaitListModal may have added it without Hide having run since.
    /// </summary>
    private void OnDestroy()
    {
        onShowBuyinModal -= ShowBuyInModal;
        onShowTopupModal -= ShowTopupModal;
        onShowWaitlistModal -= ShowWaitListModal;
        onUpdatePracticeChips -= UpdateBalance;
        TableSettingsComponent.OnBuyInPreferenceUpdate -= OnBuyInPrefsUpdate;
        _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.onUserSeated -= OnUserSeated;
        _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.OnUpdateWaitingList -= OnUpdateWaitingList;
        onHandleTakeSeatResponse -= HandleTakeSeatResponse;
    }

    void OnBuyInPrefsUpdate(TableSettingsComponent.BuyInPreferenceData buyInPreferenceData)
    {
        _buyInPercentage = buyInPreferenceData.buyInPercentage;
        _isDefaultBuyInAllowed = buyInPreferenceData.isdefaultBuyinAllowed;
    }

    #region AddCashEvents

    /// <summary>
    /// Rebuilds the add-cash button for the current game. Practice tables get the claim handler and
    /// the button is disabled once chips are claimed; other tables get the add-cash redirect.
    /// Listeners are cleared first so reopening the modal does not stack handlers, and interactable
    /// is reset to true because UpdateBalance may have turned it off.
    /// </summary>
    void RegisterAddCashEvents()
    {
        addCashButton.onClick.RemoveAllListeners();
        addCashButton.interactable = true;
        LanguageModule.ClearFromLanguageMap(addCashButtonText);

        if (TableDataManager.IsPracticeGame())
        {
            var claimStatus = TableDataManager.isPracticeChipsClaimed;
            addCashButton.interactable = !claimStatus;
            LanguageModule.Translate(addCashButtonText, claimStatus ? AppStringKey.PopupConstant_ClaimedChips :AppStringKey.PopupConstant_GetPracticeChips, FontStyleKey.Medium);
            
            addCashButton.onClick.AddListener(OnClaimChips);
        }
        else
        {
            LanguageModule.Translate(addCashButtonText, AppStringKey.PopupConstant_AddCash, FontStyleKey.Medium);
            
            addCashButton.onClick.AddListener(RedirectOnAddCash);
        }
    }
    
    /// <summary>
    /// Returns the handler instead of wiring it, and only updates the label; unlike
    /// RegisterAddCashEvents above it does not touch listeners or interactable.
    /// </summary>
    Action GetAddCashAction(Button actionButton)
    {
        if (TableDataManager.IsPracticeGame())
        {
            var claimStatus = TableDataManager.isPracticeChipsClaimed;
            LanguageModule.Translate(addCashButtonText, claimStatus ? AppStringKey.PopupConstant_ClaimedChips :AppStringKey.PopupConstant_GetPracticeChips, FontStyleKey.Medium);
            return OnClaimChips;
        }

        LanguageModule.Translate(addCashButtonText, AppStringKey.PopupConstant_AddCash, FontStyleKey.Medium);
        return RedirectOnAddCash;
    }
    
    private void RedirectOnAddCash()
    {
        PlayButtonTapSound();
        LobbyRedirectionManager.RedirectOnAddCash(null);
    }

    private void OnClaimChips()
    {
        PlayButtonTapSound();
        LobbyApiRequestManager.ClaimPracticeChips();
    }

    #endregion
    /// <summary>
    /// For example, 333.333 becomes 333.33; that value is put on the slider and written to the
    /// field in the international currency format. The tap sound plays on every call, including the
    /// one ShowBuyInModal makes to set the starting value.
    /// </summary>
    private void SetSliderValue(double value)
    {
        PlayButtonTapSound();
        _amount = (float)System.Math.Round(value, 2);
        minMaxAmountSlider.SetValueWithoutNotify(_amount);
        enterAmount.SetTextWithoutNotify(_amount.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
    }

    /// <summary>
    /// When min and max are equal within 0.0001, the slider gets range 0..max, is pinned at max and
    /// cannot be moved, so a 500/500 table shows a full, locked bar. Otherwise the range is
    /// min..max and the slider is enabled. It ends by refreshing the min/max labels from _minBuyIn
    /// and _maxBuyIn, so callers must set those fields first.
    /// </summary>
    private void SetSliderMinMaxValues(double min, double max)
    {
        var minValue = (float)min;
        var maxValue = (float)max;
        minMaxAmountSlider.minValue = minValue;
        minMaxAmountSlider.maxValue = maxValue;
        
        if (System.Math.Abs(min - max) < 0.0001)
        {
            minMaxAmountSlider.minValue = 0; 
            minMaxAmountSlider.maxValue = maxValue;
            minMaxAmountSlider.value = maxValue;
            minMaxAmountSlider.interactable = false;
        }
        else
        {
            minMaxAmountSlider.interactable = true;
        }
        
        SetMinMaxBuyInText();
    }
    
    /// <summary>
    /// Sets up three presets: min, midpoint and max. With min 100 and max 1000 the labels read 100,
    /// 550 and 1000. The listeners capture local copies of the bounds, so later changes to
    /// _minBuyIn or _maxBuyIn take effect only after this method runs again. Old listeners are
    /// removed first so each button keeps a single handler.
    /// </summary>
    private void SetButtonMinMaxValues()
    {
        var minValue = _minBuyIn;

        var maxValue = _maxBuyIn;

        Add1.onClick.RemoveAllListeners();
        Add2.onClick.RemoveAllListeners();
        Add3.onClick.RemoveAllListeners();

        Add1.GetComponentInChildren<TMP_Text>().SetText(minValue.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        Add2.GetComponentInChildren<TMP_Text>().SetText(((maxValue + minValue) / 2).Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        Add3.GetComponentInChildren<TMP_Text>().SetText(maxValue.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));

        Add1.onClick.AddListener(() =>
        {
            OnPresetButtonClicked(minValue, Add1ButtonBorder);
        });
        Add2.onClick.AddListener(() =>
        {
            OnPresetButtonClicked(((float)minValue + (float)maxValue) / 2, Add2ButtonBorder);
        });
        Add3.onClick.AddListener(() =>
        {
            OnPresetButtonClicked(maxValue, Add3ButtonBorder);
        });
    }

    private void OnPresetButtonClicked(double value, GameObject border)
    {
        SetSliderValue(value);
        SelectPresetBorder(border);
    }
    
    /// <summary>
    /// Only one preset border is visible at a time; Hide clears all three.
    /// </summary>
    private void SelectPresetBorder(GameObject selectedBorder)
    {
        ClearPresetBorderSelection();
        selectedBorder.SetActive(true);
    }
    
    private void ClearPresetBorderSelection()
    {
        Add1ButtonBorder.SetActive(false);
        Add2ButtonBorder.SetActive(false);
        Add3ButtonBorder.SetActive(false);
    }

    #region Transition 

    /// <summary>
    /// Only switches visibility (container, canvas and scroll guard). The slide animation is the
    /// separate ToggleTransition.
    /// </summary>
    void ToggleLayout(bool toggleValue = true)
    {
        SetActiveModal(toggleValue);
    }

    /// <summary>
    /// With animations on, showing tweens the layout to Y 0 at the configured ease-in speed, and
    /// hiding snaps it to Y -900 with no tween so the next show starts from below. With animations
    /// off the layout stays at 0 in both cases.
    /// </summary>
    void ToggleTransition(bool toggleValue)
    {
        if (Data.Instance.enableAnimations)
        {
            if (toggleValue)
            {
                layoutRectTransform.DOAnchorPosY(0, AnimConstants.easeInSpeed).SetEase(Ease.InOutSine);
            }
            else
            {
                layoutRectTransform.anchoredPosition = new Vector2(0, -900);
            }
        }
        else
        {
            layoutRectTransform.anchoredPosition = new Vector2(0, 0);
        }
    }

    #endregion

    /// <summary>
    /// Runs on every edit and on deselect. Commas are stripped and the result is clamped to the
    /// range: with 100..1000, "1,500" gives 1000, "50" gives 100, and an empty field gives the
    /// minimum. The slider is set without notify so OnSliderValueChanged does not rewrite the text
    /// while the user is typing.
    /// </summary>
    void OnAmountEntered(string amount)
    {
        string value = amount.Replace(",", "");
        if (string.IsNullOrEmpty(value))
        {
            minMaxAmountSlider.SetValueWithoutNotify((float)_minBuyIn);
            _amount = (float)_minBuyIn;
        }
        else
        {
            float clampedAmount = Mathf.Clamp(value.TryParseFloat(), (float)_minBuyIn, (float)_maxBuyIn);
            minMaxAmountSlider.SetValueWithoutNotify(clampedAmount);
            _amount = clampedAmount;
        }
    }
    /// <summary>
    /// Same clamp as OnAmountEntered, but the input also goes through RemoveKLC. The deselect
    /// handlers use the result to rewrite the field in currency format, so the visible text matches
    /// the clamped slider value.
    /// </summary>
    private float ParseAndClampAmount(string input)
    {
        string cleanValue = input.Replace(",", "").RemoveKLC();
        float parsedAmount = cleanValue.TryParseFloat();
        return Mathf.Clamp(parsedAmount, (float)_minBuyIn, (float)_maxBuyIn);
    }
    
    /// <summary>
    /// Hide passes resetToEmpty. Otherwise GetTitleArgs and GetTitleKey must stay paired, because
    /// each key expects the number of arguments built for the same game type. Rebuilding the
    /// RectTransform afterwards makes the layout pick up the new text size at once.
    /// </summary>
    void SetTitleText(bool resetToEmpty = false)
    {
        if (resetToEmpty)
        {
            titleText.text = string.Empty;
        }
        else
        {
            var args = GetTitleArgs();
            LanguageModule.Translate(titleText.AsTextMeshMainTextComp(), GetTitleKey(), FontStyleKey.SemiBold, false, args);
            
            titleText.transform.AsRectTransform().Rebuild();
        }
    }

    #region TableName 

    /// <summary>
    /// Short-deck and KPoker titles take the big blind and the game type title; all other games
    /// take the small blind, big blind and game type. Blinds use the short international format.
    /// </summary>
    private object[] GetTitleArgs()
    {
        if (TableDataManager.IsShortDeck() || TableDataManager.IsKPoker)
        {
            return new object[]
            {
                TableDataManager.GameBigBlind.Taxonomy(Conversions.CURRENCY.INTERNATIONAL_SHORT),
                $"({TableDataManager.GetGameTypeTitle()})"
            };
        }

        return new object[]
        {
            TableDataManager.GameSmallBlind.Taxonomy(Conversions.CURRENCY.INTERNATIONAL_SHORT),
            TableDataManager.GameBigBlind.Taxonomy(Conversions.CURRENCY.INTERNATIONAL_SHORT),
            $"({TableDataManager.GetGameTypeTitle()})"
        };
    }

    /// <summary>
    /// KPoker is checked before short deck, so a table for which both hold gets the KPoker key.
    /// GetTitleArgs builds two arguments in either case, so the count still matches.
    /// </summary>
    private AppStringKey GetTitleKey()
    {
        if (TableDataManager.IsKPoker)
        {
            return AppStringKey.Common_KPokerTableNameWithBlinds;
        }
        
        if (TableDataManager.IsShortDeck())
        {
            return AppStringKey.Common_Texas6PlusTableNameWithBlinds;
        }
        
        return AppStringKey.Common_TableNameWithBlindsLabel;
    }

    #endregion
    
    /// <summary>
    /// The drag path. It writes the formatted value to the field without notify, so OnAmountEntered
    /// does not run again and the value is not re-clamped.
    /// </summary>
    void OnSliderValueChanged(float value)
    {
        enterAmount.SetTextWithoutNotify(value.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        _amount = value;
    }

    public void OnCancelClicked()
    {
        PlayButtonTapSound();
        OnCloseClicked();
    }

    private void PlayButtonTapSound()
    {
        SoundComponent.Instance.PlayButtonTapSound();
    }

    /// <summary>
    /// Subscribed only while the waitlist modal is open. A false update closes the modal; a true
    /// one leaves it open.
    /// </summary>
    void OnUpdateWaitingList(bool value)
    {
        if (!value)
        {
            Hide();
        }
    }
    
    /// <summary>
    /// Changes only this modal's UI state and its waiting-list subscription; OnCloseClicked is the
    /// path that withdraws a reservation or waitlist request before hiding. It clears the title and
    /// balance text so the next Show starts empty, and drops the subscription added in
    /// ShowWaitListModal.
    /// </summary>
    public void Hide()
    {
        if (timer != null)
        {
            timer.ResetTimer();
        }
        SetTitleText(resetToEmpty: true);
        balanceAmountText.SetText("");

        ClearPresetBorderSelection();
        ToggleLayout(false);
        SetActiveModal(false);
        _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.OnUpdateWaitingList -= OnUpdateWaitingList;
    }

    /// <summary>
    /// For buy-in it sends ReserveSeat with false for the held seat; for waitlist it sends
    /// JoinWaitingList(false, 0). Top-up and None send nothing. activeType is reset after Hide so a
    /// second close does not repeat the cancel.
    /// </summary>
    void OnCloseClicked()
    {
        switch (activeType)
        {
            case ModalType.BuyIn:
            {
                ReserveSeatHandler.ReserveSeat(_seatId, false);
                break;
            }
            case ModalType.Waitlist:
            {
                WaitingListHandler.JoinWaitingList(false, 0m);
                break;
            }
        }

        Hide();
        activeType = ModalType.None;
    }

    /// <summary>
    /// On focus the field is rewritten from _amount in the no-prefix format, replacing the prefixed
    /// text shown while unfocused.
    /// </summary>
    void OnAmountSelected(string amount)
    {
        enterAmount.SetTextWithoutNotify(_amount.TaxonomyNoPrefix(Conversions.CURRENCY.INTERNATIONAL));
    }

    /// <summary>
    /// On password tables an invalid code stops here and no request is sent. The seat is taken with
    /// the slider value. Other tables close at once, while password tables lock the modal and show
    /// the loader until HandleTakeSeatResponse reports the result, so a wrong code can be corrected
    /// without reopening.
    /// </summary>
    public void OnBuyInButtonClicked()
    {
        if (TableDataManager.IsPasswordProtected && passwordProtectedTableInputHandler != null && !passwordProtectedTableInputHandler.Validate())
        {
            return;
        }

        PlayButtonTapSound();

        // Null unless the table is password protected and a handler is assigned.
        var code = passwordProtectedTableInputHandler != null && TableDataManager.IsPasswordProtected ? passwordProtectedTableInputHandler.GetCode() : null;
        TakeSeatHandler.TakeSeat(_seatId, (decimal)minMaxAmountSlider.value, code);
        LobbyTrackEventManager.SeatSelected();
        LobbyTrackEventManager.Buyin((decimal)minMaxAmountSlider.value);

        if (!TableDataManager.IsPasswordProtected)
        {
            Hide();
        }
        else
        {
            if (modalCanvasGroup != null)
            {
                modalCanvasGroup.interactable = false;
            }

            if (acceptButton != null)
            {
                acceptButton.StartLoading();
            }
        }
    }
    
    /// <summary>
    /// Handles both outcomes of a reservation: isReserved opens the buy-in view, otherwise an open
    /// modal is hidden. Error codes are processed afterwards in both cases, so an error view can
    /// replace the freshly built buy-in layout. Both analytics calls fire before any check.
    /// </summary>
    public void ShowBuyInModal(ReserveSeatBean bean)
    {
        LobbyTrackEventManager.BuyInPopUpCounter();
        _balance = bean.balance.Taxonomy(Conversions.CURRENCY.INTERNATIONAL);
        _seatId = bean.seatId;
        
        CheckRestrictedState();
        LobbyTrackEventManager.BuyInModalClicked();
        
        if (bean.isReserved)
        {
            balanceAmountText.SetText(_balance);
            _minBuyIn = bean.minBuyin;
            _maxBuyIn = bean.maxBuyin;

            // Starts at the table maximum. With a preference active, min 100, max 1000 and 30%
            // give preferred max(100, 300) = 300, and Clamp(1000, 100, 300) = 300. At 5% the
            // preferred value is max(100, 50) = 100, so the table minimum is used.
            var value = _maxBuyIn;

            if (_buyInPercentage != 0 && _isDefaultBuyInAllowed)
            {
                var preferredBuyIn = Mathf.Max((float)bean.minBuyin, (float)bean.maxBuyin * (_buyInPercentage / 100.0f));
                var tableMinBuyin = (float)bean.minBuyin;
                value = Mathf.Clamp((float)bean.maxBuyin, tableMinBuyin, preferredBuyIn);
            }

            SetMinMaxBuyInText();
            
            // Order matters. Setup_BuyInModal hides all sections and rewires listeners, and
            // ToggleLayout shows the container. Range, starting value and presets are then applied
            // on top. The password field is made visible after Setup because DisableAllComponents
            // hides it.
            Setup_BuyInModal();
            ToggleLayout(true);
            if (passwordProtectedTableInputHandler != null)
            {
                passwordProtectedTableInputHandler.SetVisible(TableDataManager.IsPasswordProtected);
            }
            SetSliderMinMaxValues(bean.minBuyin, bean.maxBuyin);
            SetSliderValue(value);
            SetButtonMinMaxValues();
            RegisterAddCashEvents();
            titleText.transform.AsRectTransform().Rebuild();
            
            // When the reservation timer runs out, OnTimerEnded closes the modal. Setup_BuyInModal
            // has just reset the timer.
            timer.StartTimer(bean.reserveTimer, OnTimerEnded);
        }
        else
        {
            if (buyModalUIObjectContainer.activeSelf)
            {
                Hide();
            }
        }

        if (bean.errorCode != 0)
        {
            HandleErrorCodes(bean.errorCode, bean.balance, bean.message);
        }
    }
    
    /// <summary>
    /// Only password-protected tables wait for this response, since other tables closed in
    /// OnBuyInButtonClicked. Loader and interaction are restored first so every branch leaves the
    /// modal usable. Code 6012 shows its message on the code input, and 6011 and 6013 show a
    /// notification; all three keep the modal open. Any other code hides it.
    /// </summary>
    public void HandleTakeSeatResponse(TakeSeatBean bean)
    {
        if (!TableDataManager.IsPasswordProtected)
        {
            return;
        }

        if (acceptButton != null)
        {
            acceptButton.StopLoading();
        }

        if (modalCanvasGroup != null)
        {
            modalCanvasGroup.interactable = true;
        }

        if (bean.errorCode == 6012)
        {
            if (passwordProtectedTableInputHandler != null)
            {
                passwordProtectedTableInputHandler.ShowError(AppStringKey.TransactionComponent_InvitecodeError_6012);
            }

            return;
        }
        
        if (bean.errorCode == 6011)
        {
            NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.GameEngine_GameTakeSeatRestrictedTable), GenericNotificationComponent.NotificationType.Error);
            return;
        }
        
        if (bean.errorCode == 6013)
        {
            NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed), GenericNotificationComponent.NotificationType.Error);
            return;
        }

        Hide();
    }

    void OnTimerEnded()
    {
        Hide();
    }
    
    /// <summary>
    /// Clears any loader or lock left by an earlier password attempt before rebuilding.
    /// BuyInPreferences is hidden and not wired on password tables. Accept, slider and field
    /// listeners are removed before being added again so repeated opens do not stack handlers.
    /// Submitting the amount field acts like pressing Buy In.
    /// </summary>
    public void Setup_BuyInModal()
    {
        if (acceptButton != null)
        {
            acceptButton.StopLoading();
        }

        if (modalCanvasGroup != null)
        {
            modalCanvasGroup.interactable = true;
        }

        activeType = ModalType.BuyIn;

        DisableAllComponents();
        SetTitleText();
        Header.SetActive(true);
        timer.Show();
        timer.ResetTimer();
        BalanceComponent.SetActive(true);
        MinMaxSlider.SetActive(true);
        AddAmountInputField.SetActive(true);
        Buttons.SetActive(true);
        BuyInPreferences.SetActive(!TableDataManager.IsPasswordProtected);

        if (!TableDataManager.IsPasswordProtected)
        {
            BuyInPreferences.GetComponent<Button>().onClick.AddListener(OnBuyInPrefCalled);
        }

        ToggleAcceptAndCancelButtons(true, true, false);


        ToggleAcceptButton();
        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_BuyIn, FontStyleKey.Medium);
        
        closeButton.gameObject.SetActive(true);

        acceptButton.RemoveAllListeners();

        minMaxAmountSlider.onValueChanged.RemoveAllListeners();
        acceptButton.AddListener(OnBuyInButtonClicked);
        minMaxAmountSlider.onValueChanged.AddListener(OnSliderValueChanged);

        enterAmount.onValueChanged.RemoveAllListeners();
        enterAmount.onSelect.RemoveAllListeners();
        enterAmount.onDeselect.RemoveAllListeners();
        enterAmount.onSubmit.RemoveAllListeners();
        
        enterAmount.onSelect.AddListener(OnAmountSelected);
        // On deselect the amount is clamped into range, the slider is moved, and the field is
        // rewritten in the formatted style.
        enterAmount.onDeselect.AddListener(e =>
        {
            OnAmountEntered(e);
            enterAmount.SetTextWithoutNotify(ParseAndClampAmount(e).Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        });
        enterAmount.onValueChanged.AddListener(OnAmountEntered);
        enterAmount.onSubmit.AddListener(e => { OnBuyInButtonClicked(); });
        
        closeButton.onClick.AddListener(Hide);
    
    }

    /// <summary>
    /// During IsBlackHours the accept button is made non-interactable whatever the argument says.
    /// </summary>
    void ToggleAcceptButton(bool toggle = true)
    {
        if (TableDataManager.IsBlackHours())
        {
            toggle = false;
        }
        
        acceptButton.SetInteractable(toggle);
    }

    /// <summary>
    /// The restricted banner follows IsStateBanned. Its text changes only when the static config
    /// supplies a non-empty title; otherwise the previous text stays.
    /// </summary>
    void CheckRestrictedState()
    {
        restrictedAreaContainer.SetActive(TableDataManager.IsStateBanned());
        
        var titleTxt = TableDataManager.AppStaticConfig?.RestrictedStateConfig?.ToastMsgData?.RestrictedMode?.Title;
        if (!string.IsNullOrEmpty(titleTxt))
        {
            restrictedAreaText.SetText(titleTxt);
        }
    }

    /// <summary>
    /// OnCloseClicked already withdraws the reservation or waitlist request and hides the modal.
    /// The user is then sent to the buy-in preferences tab of the table settings.
    /// </summary>
    public void OnBuyInPrefCalled()
    {
        PlayButtonTapSound();
        OnCloseClicked();
        Hide();
        LobbyRedirectionManager.RedirectOnTableSettings(TableDataManager.GetTableSettingParams(TableSettingsTabs.BuyInPreferences));
    }

    #region WAITLIST

    /// <summary>
    /// A balance below the minimum shows the insufficient-balance view instead. On all-in-fold
    /// tables the modal is skipped and SeatInfo's join callback runs directly. Otherwise the
    /// maximum is capped at the balance: a balance of 600 with range 100..1000 gives a 100..600
    /// slider and presets 100, 350 and 600.
    /// </summary>
    private void ShowWaitListModal(UserBalanceBean userBalanceBean)
    {
        _balance = userBalanceBean.balance.Taxonomy(Conversions.CURRENCY.INTERNATIONAL);
        _minBuyIn = userBalanceBean.minBuyIn;
        _maxBuyIn = userBalanceBean.maxBuyIn;
        
        if (userBalanceBean.balance < _minBuyIn)
        {
            Error5008_ShowInsufficientBalance();
            ToggleLayout();
            return;
        }
        if (TableDataManager.IsAllInFold())
        {
            _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.OnJoinWaitCallback?.Invoke();
        }
        else
        {
            // Removed before being added so reopening keeps a single subscription.
            _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.OnUpdateWaitingList -= OnUpdateWaitingList;
            _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI.SeatInfo.OnUpdateWaitingList += OnUpdateWaitingList;
            
            // If user has balance lower than max buyin, max buyin is set to user balance
            if (userBalanceBean.balance < _maxBuyIn)
            {
                _maxBuyIn = userBalanceBean.balance;
            }
            
            balanceAmountText.SetText(_balance);
            Setup_WaitlistModal();
            ToggleLayout();
            SetSliderMinMaxValues(_minBuyIn, _maxBuyIn);
            SetButtonMinMaxValues();
            RegisterAddCashEvents();
        }
        
    }

    /// <summary>
    /// Uses the same sections as buy-in, but without the timer and with preferences always shown
    /// and wired. The accept button and the field's submit both join the waitlist.
    /// </summary>
    public void Setup_WaitlistModal()
    {
        activeType = ModalType.Waitlist;

        DisableAllComponents();
        SetTitleText();
        Header.SetActive(true);
        BalanceComponent.SetActive(true);
        MinMaxSlider.SetActive(true);
        AddAmountInputField.SetActive(true);
        Buttons.SetActive(true);
        BuyInPreferences.SetActive(true ); // enable waitlist prefs 
        BuyInPreferences.GetComponent<Button>().onClick.AddListener(OnBuyInPrefCalled);
        ToggleAcceptAndCancelButtons(true, true, false);


        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_JoinWaitlist, FontStyleKey.Medium);
        
        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(OnJoinWaitListClicked);
        
        closeButton.gameObject.SetActive(true);
        
        minMaxAmountSlider.onValueChanged.AddListener(OnSliderValueChanged);

        enterAmount.onValueChanged.RemoveAllListeners();
        enterAmount.onSelect.RemoveAllListeners();
        enterAmount.onDeselect.RemoveAllListeners();
        enterAmount.onSubmit.RemoveAllListeners();
        
        enterAmount.onSelect.AddListener(OnAmountSelected);
        enterAmount.onDeselect.AddListener(e =>
        {
            OnAmountEntered(e);
            enterAmount.SetTextWithoutNotify(ParseAndClampAmount(e).Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        });
        enterAmount.onValueChanged.AddListener(OnAmountEntered);
        enterAmount.onSubmit.AddListener(e => { OnJoinWaitListClicked(); });
        
        closeButton.onClick.AddListener(Hide);
        
    }

    /// <summary>
    /// Sends JoinWaitingList(true) with the slider value converted to decimal and closes without
    /// waiting for a reply.
    /// </summary>
    void OnJoinWaitListClicked()
    {
        PlayButtonTapSound();

        WaitingListHandler.JoinWaitingList(true, (decimal)minMaxAmountSlider.value);
        PlayButtonTapSound();
        Hide();
    }

    #endregion

    #region TOPUP

    /// <summary>
    /// activeType is set to Topup before the check, so it holds that value even when no view opens.
    /// topupLoad opens the top-up view; otherwise a non-null errorCode goes to the empty-state
    /// popup and nothing else is shown.
    /// </summary>
    public void ShowTopupModal(TopUpLoadBean bean)
    {
        activeType = ModalType.Topup;
        balanceAmountText.SetText(bean.balance.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        if (bean.topupLoad)
        {
            _minBuyIn = bean.minbuyin;
            _maxBuyIn = bean.maxbuyin;
            SetMinMaxBuyInText();
            
            Setup_TopUpModal();
            ToggleLayout();
            SetSliderMinMaxValues(bean.minbuyin, bean.maxbuyin);
            SetButtonMinMaxValues();
            RegisterAddCashEvents();
        }
        else
        {
            if (bean.errorCode != null)
            {
                ShowEmptyStateErrorPopUp((int)bean.errorCode);
            }
        }
    }

    /// <summary>
    /// Shows a notification for any message other than "success", compared case-insensitively
    /// through ToLower; an empty message is passed on too.
    /// </summary>
    void ShowTopupPrompt(string message = "")
    {
        if (!message.ToLower().Equals("success"))
        {
            NotificationHandler.ShowNotification(message);
        }
    }

    void SetMinMaxBuyInText()
    {
        minBuyInText.SetText(_minBuyIn.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        maxBuyInText.SetText(_maxBuyIn.Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
    }
    
    /// <summary>
    /// Top-up view with no timer, preset buttons or preferences. Accept and the field's submit both
    /// call OnTopUpClicked.
    /// </summary>
    public void Setup_TopUpModal()
    {
        activeType = ModalType.Topup;

        DisableAllComponents();
        SetTitleText();
        Header.SetActive(true);
        BalanceComponent.SetActive(true);
        MinMaxSlider.SetActive(true);
        ToggleAcceptAndCancelButtons(true, true, false);
        AddAmountInputField.SetActive(true);
        

        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.PopupConstant_TopUp, FontStyleKey.Medium);
        
        closeButton.gameObject.SetActive(true);
        
        acceptButton.RemoveAllListeners();

        minMaxAmountSlider.onValueChanged.RemoveAllListeners();
        enterAmount.onValueChanged.RemoveAllListeners();
        enterAmount.onSelect.RemoveAllListeners();
        enterAmount.onDeselect.RemoveAllListeners();
        enterAmount.onSubmit.RemoveAllListeners();

        acceptButton.AddListener(OnTopUpClicked);
        minMaxAmountSlider.onValueChanged.AddListener(OnSliderValueChanged);

        enterAmount.onSelect.AddListener(OnAmountSelected);
        enterAmount.onDeselect.AddListener(e =>
        {
            OnAmountEntered(e);
            enterAmount.SetTextWithoutNotify(ParseAndClampAmount(e).Taxonomy(Conversions.CURRENCY.INTERNATIONAL));
        });
        enterAmount.onSubmit.AddListener(e => { OnTopUpClicked();});
        enterAmount.onValueChanged.AddListener(OnAmountEntered);
    }

    /// <summary>
    /// Sends analytics with the slider value and table flags, then requests the top-up for that
    /// same value as a decimal, and closes without waiting for a reply.
    /// </summary>
    public void OnTopUpClicked()
    {
        PlayButtonTapSound();
        LobbyTrackEventManager.GameMenuTopUpClicked(new GameMenuTopupClickedGAParams(
            minMaxAmountSlider.value,
            TableDataManager.IsFreeRollTourney(),
            TableDataManager.GameId,
            TableDataManager.IsTourney,
            TableDataManager.IsPracticeGame(),
            TableDataManager.IsPrivateTable(),
            TableDataManager.GameBigBlind.ToString(),
            TableDataManager.IsSng(),
            TableDataManager.NumberOfPlayers
        ));
        
        TopUpHandler.TopUpRequest((decimal)minMaxAmountSlider.value);
        
        Hide();
    }

    #endregion

    #region SHOW ERRORS
    
    /// <summary>
    /// _balance is refreshed first because the 5008 popup shows it. Codes 500 and 5008 open the
    /// popup; 102 and 103 turn the modal into a single-message view with an Okay button; 6011 and
    /// 6013 only notify; any other code is logged.
    /// </summary>
    private void HandleErrorCodes(int beanErrorCode, double balance, string message = null)
    {
        _balance = balance.Taxonomy(Conversions.CURRENCY.INTERNATIONAL);
        switch (beanErrorCode)
        {
            case 500:
                ShowEmptyStateErrorPopUp(500);
                return;
            case 5008:
                ShowEmptyStateErrorPopUp(5008);
                return;
            case 102:
                Error102_ShowSeatReserved();
                break;
            case 103:
                Error103_ShowTableLimitExceeded();
                break;
            case 6011: NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.GameEngine_GameTakeSeatRestrictedTable), GenericNotificationComponent.NotificationType.Error);
                break;
            case 6013: NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed), GenericNotificationComponent.NotificationType.Error);
                break;
            default:
                UnityLogger.Instance.Log("Error code not handled: " + beanErrorCode);
                break;
        }
    }
    
    /// <summary>
    /// Codes with no entry in errorPopupConfigDict are ignored. Both buttons default to closing the
    /// popup, and a case replaces the primary action only where needed: 5008 claims chips or
    /// redirects to add cash, and 5014 requests a new top-up load. The stored config is edited,
    /// then shown with the animation for that code.
    /// </summary>
    public void ShowEmptyStateErrorPopUp(int errorCode)
    {
        if (emptyStateErrorPopup.errorPopUpData.errorPopupConfigDict.ContainsKey(errorCode))
        {
            var popUpConfig = emptyStateErrorPopup.errorPopUpData.errorPopupConfigDict[errorCode];
            var action = new Action(emptyStateErrorPopup.Hide);
            var secondaryAction = new Action(emptyStateErrorPopup.Hide);

            var appVariant = VGExtension.Extension.GetAppVarient();
            // int.Parse throws if GameId is not numeric.
            var gameTypeAndColor = StringUtility.GetGameTypeAndColor(int.Parse(TableDataManager.GameId), appVariant);

            switch (errorCode)
            {
                case 500:
                    popUpConfig.titleTextKey = GetTitleKey();
                    popUpConfig.titleParam = GetTitleArgs();
                    popUpConfig.descriptionTextKey = AppStringKey.GameEngine_GameSomethingWentWrong500;
                    popUpConfig.actionButton1.buttonTextKey = AppStringKey.PopupConstant_Retry;
                    break;
                case 5008:
                    popUpConfig.titleTextKey = GetTitleKey();
                    popUpConfig.titleParam = GetTitleArgs();
                    popUpConfig.descriptionTitleTextKey = AppStringKey.GameEngine_GameTopup5008;
                    popUpConfig.descriptionTextKey = AppStringKey.Common_CurrentBalanceLabel;
                    popUpConfig.descriptionTextParam = new object[]{_balance};

                    if (TableDataManager.IsPracticeGame())
                    {
                        var claimStatus = TableDataManager.isPracticeChipsClaimed;
                        popUpConfig.actionButton1.buttonTextKey = claimStatus ? AppStringKey.PopupConstant_ClaimedChips : AppStringKey.PopupConstant_GetPracticeChips;
                        action = OnClaimChips;
                    }
                    else
                    {
                        popUpConfig.actionButton1.buttonText = LanguageModule.GetTranslatedValue(AppStringKey.PopupConstant_AddCash, "Add Cash");
                        popUpConfig.actionButton1.buttonTextKey = AppStringKey.PopupConstant_AddCash;
                        action = RedirectOnAddCash;
                    }

                    break;
                case 5013:
                    popUpConfig.titleTextKey = AppStringKey.PopupConstant_TopUp;
                    popUpConfig.descriptionTextKey = AppStringKey.GameEngine_GameTopup5013;
                    popUpConfig.actionButton1.buttonTextKey = AppStringKey.PopupConstant_Close;
                    break;
                case 5014:
                    popUpConfig.titleTextKey = AppStringKey.PopupConstant_TopUp;
                    popUpConfig.descriptionTitleTextKey = AppStringKey.GameEngine_GameTopup5014;
                    popUpConfig.descriptionTextKey = AppStringKey.GameEngine_GameTopupDescription5014;
                    popUpConfig.actionButton1.buttonTextKey = AppStringKey.PopupConstant_TopUp;
                    popUpConfig.secondaryActionButton.buttonTextKey = AppStringKey.PopupConstant_Cancel;
                    popUpConfig.showSecondaryButton = true;

                    action = OnShowTopupModal;
                    break;
                case 503333:
                    break;
            }

            // Each button plays the tap sound first, then runs its action; the close button gets
            // only the sound.
            popUpConfig.actionButton1.onClickAction = CombineActions(PlayButtonTapSound, action);

            if (popUpConfig.showSecondaryButton)
            {
                popUpConfig.secondaryActionButton.onClickAction = CombineActions(PlayButtonTapSound, secondaryAction);
            }

            popUpConfig.onCloseButtonClick = CombineActions(PlayButtonTapSound);
            
            emptyStateErrorPopup.ShowEmptyStatePopup(popUpConfig, emptyStateErrorPopup.errorPopUpData.GetEmptyStateLottie(errorCode));
        }
    }
    
    private void OnShowTopupModal()
    {
        TopUpLoadHandler.TopUpLoadRequest(true);
    }
    
    /// <summary>
    /// Builds one Action that runs the given actions in order and skips null entries.
    /// </summary>
    private Action CombineActions(params Action[] actions)
    {
        return () =>
        {
            foreach (var action in actions)
            {
                action?.Invoke();
            }
        };
    }

    /// <summary>
    /// Keeps the header and balance, shows the insufficient-balance message, and turns accept into
    /// an Okay that runs OnCancelClicked, which also withdraws the active flow. The add-cash button
    /// is rewired for practice or real money. The player found for _seatId - 1 is set to Empty; the
    /// null-conditional calls skip this step when playersComponent or the player is missing.
    /// </summary>
    void Error5008_ShowInsufficientBalance()
    {
        DisableAllComponents();

        SetTitleText();
        Header.SetActive(true);
        BalanceComponent.SetActive(true);
        balanceAmountText.SetText(_balance);

        ErrorText.SetActive(true);
        LanguageModule.ClearFromLanguageMap(errorText);
        LanguageModule.Translate(errorText, AppStringKey.GameEngine_GameTopup5008, FontStyleKey.Regular);
        ToggleAcceptAndCancelButtons(true, true, false);

        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(OnCancelClicked);
        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_OkayLabel, FontStyleKey.Medium);
        
        RegisterAddCashEvents();
        playersComponent?.GetPlayerBySeatNo(this._seatId - 1)?.SetPlayerState(_PROJECT_NEW.Components.Player_Component.PlayerComponent.PlayerState.Empty);
    }


    /// <summary>
    /// Shares its layout with the 102 view: only a message and an Okay button that plays the tap
    /// sound and hides. The message key here is EmptyHolder.
    /// </summary>
    void Error103_ShowTableLimitExceeded()
    {
        DisableAllComponents();

        ErrorText.SetActive(true);
        ToggleAcceptAndCancelButtons(true, true, false);

        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_OkayLabel, FontStyleKey.Medium);
        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(PlayButtonTapSound);
        acceptButton.AddListener(Hide);

        LanguageModule.ClearFromLanguageMap(errorText);
        LanguageModule.Translate(errorText, AppStringKey.EmptyHolder, FontStyleKey.Regular);
    }

    /// <summary>
    /// Message-only view for code 102, with an Okay button that plays the tap sound and hides.
    /// </summary>
    void Error102_ShowSeatReserved()
    {
        DisableAllComponents();

        ErrorText.SetActive(true);
        ToggleAcceptAndCancelButtons(true, true, false);

        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_OkayLabel, FontStyleKey.Medium);
        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(PlayButtonTapSound);
        acceptButton.AddListener(Hide);

        LanguageModule.ClearFromLanguageMap(errorText);
        LanguageModule.Translate(errorText, AppStringKey.GameEngine_GameSeatReserved102, FontStyleKey.Regular);
    }

    /// <summary>
    /// Same message-and-Okay layout, with the something-went-wrong text.
    /// </summary>
    void Error500_ShowSomethingWentWrong()
    {
        DisableAllComponents();
        ErrorText.SetActive(true);
        ToggleAcceptAndCancelButtons(true, true, false);

        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_OkayLabel, FontStyleKey.Medium);
        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(PlayButtonTapSound);
        acceptButton.AddListener(Hide);

        LanguageModule.ClearFromLanguageMap(errorText);
        LanguageModule.Translate(errorText, AppStringKey.GameEngine_GameSomethingWentWrong500, FontStyleKey.Regular);
    }

    /// <summary>
    /// The message decides what Okay does: one exact server text re-sends TopUpLoadRequest(true),
    /// and any other text just hides. errorText is removed from the language map before the raw
    /// message is set, so a translation does not overwrite it.
    /// </summary>
    void Topup_Error(string message)
    {
        bool overRideTopUp = message == "Your previous request will be cancelled. Do you want to continue?";

        DisableAllComponents();

        ErrorText.SetActive(true);
        ToggleAcceptAndCancelButtons();

        acceptButton.RemoveAllListeners();
        acceptButton.AddListener(PlayButtonTapSound);
        
        acceptButton.AddListener(() => 
        {
            if (overRideTopUp)
            {
                TopUpLoadHandler.TopUpLoadRequest(overRideTopUp);
            } 
            else
            {
                Hide();
            }
        });
        

        LanguageModule.ClearFromLanguageMap(acceptButtonText);
        LanguageModule.Translate(acceptButtonText, AppStringKey.Common_OkayLabel, FontStyleKey.Medium);
        
        LanguageModule.ClearFromLanguageMap(errorText);
        errorText.SetText(message);
    }

    #endregion

    void ToggleAcceptAndCancelButtons(bool state = true, bool showAccept = true, bool showCancel = false)
    {
        AcceptAndCancel.SetActive(state);
    }

    void RoundingAllCorner()
    {
    }

    void BottomRoundingCorner()
    {
    }

    /// <summary>
    /// Baseline for every view: hides all sections, the timer, the close button and the password
    /// input. It also removes the BuyInPreferences listeners so each Setup adds exactly one.
    /// </summary>
    void DisableAllComponents()
    {
        Header.SetActive(false);
        timer.Hide();
        AutoTopupSlider.SetActive(false);
        BalanceComponent.SetActive(false);
        AddAmountInputField.SetActive(false);  
        MinMaxSlider.SetActive(false);
        RangeSlider.SetActive(false);
        Buttons.SetActive(false);
        ErrorText.SetActive(false);
        BuyInPreferences.SetActive(false);
        BuyInPreferences.GetComponent<Button>().onClick.RemoveAllListeners();
        ToggleAcceptAndCancelButtons(false, false, false);
        closeButton.gameObject.SetActive(false);
        passwordProtectedTableInputHandler?.SetVisible(false);
    }

    void OnUserSeated(bool isUserSeated)
    {
        Hide();       
    }

    /// <summary>
    /// Shows or hides the container and the canvas together, and passes the same flag to
    /// InputUtil.RaiseScrollGuard.UpdatePanelState.
    /// </summary>
    private void SetActiveModal(bool active)
    {
        buyModalUIObjectContainer.SetActive(active);
        
        if (canvas != null)
        {
            canvas.enabled = active;
        }
        
        if (active)
        {
            InputUtil.RaiseScrollGuard.UpdatePanelState(true);
        }
        else
        {
            InputUtil.RaiseScrollGuard.UpdatePanelState(false);
        }
    }
}
