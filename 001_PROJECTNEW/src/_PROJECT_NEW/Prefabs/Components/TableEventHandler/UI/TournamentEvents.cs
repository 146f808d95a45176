/*
 * Turns tournament table events, already parsed into beans, into table state and UI. Blind levels
 * are written into TableDataManager and the window title. Server message IDs are routed to popups,
 * notifications, lottie animations and rank screens, while break, rebuy, deal and bounty updates
 * go to the serialized child components or are raised as AppLevelEvents. ShowTournamentMessage is
 * the main dispatcher: most of its cases return early, and only cases that leave the switch reach
 * the shared generic-popup path at its end. Two private flags carry state between calls:
 * _isTournamentPause links TOURNAMENT_PAUSED to HidePauseTournamentMessage, and _isFinalTableBreak
 * links ShowTournamentBreak to IsSummaryBreakEnable.
 */
using DG.Tweening;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents.Constants;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBCommon.TourneyLobbyEvents.Model;
using PBLocalisationModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using Utils;
using VGExtension;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Scripts.UnityUtils;
using TournamentComponents;
using static Utils.Conversions;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    /// <summary>
    /// Scene singleton through GenericMonoSingleton, so other code reaches it as
    /// TournamentEvents.Instance. The serialized component references must be assigned in the
    /// inspector, because the handlers below call them directly.
    /// </summary>
    public class TournamentEvents : GenericMonoSingleton<TournamentEvents>
    {
        [SerializeField]
        private PlayersComponent playersComponent;
        [SerializeField]
        private TournamentRebuyComponent tournamentRebuyComponent;
        [SerializeField]
        private TournamentCountDown tournamentCountDown;
        [SerializeField]
        private TournamentRankManager tournamentRankManager;
        [SerializeField]
        private TournamentNotificationComponent notificationComponent;
        [SerializeField]
        private TournamentDealComponent tournamentDealComponent;
        [SerializeField]
        private FTLottieComponent fTLottieComponent;
        [SerializeField]
        private ITMLottieComponent itmLottieComponent;
        [SerializeField] 
        private BubbleLottieComponent bubbleLottieComponent;
        
        private int secondsInMinute = 60;
        /// <summary>
        /// Rich-text size tag value used to draw the ante smaller than the blind amounts in the
        /// blinds-up popup; the window title does not use it.
        /// </summary>
        private float anteFontSize = 10;
        /// <summary>
        /// True from the moment a TOURNAMENT_PAUSED popup is shown until HidePauseTournamentMessage
        /// clears it. That method checks it, so it hides only a popup raised for a pause.
        /// </summary>
        private bool _isTournamentPause = false;
        /// <summary>
        /// Set on each RUNNING break that has a parseable end time: true for a final-table break,
        /// false otherwise. While true, IsSummaryBreakEnable returns false.
        /// </summary>
        private bool _isFinalTableBreak = false;

        public static Action OnPrizeUpdate;
        public static Action OnRankUpdate;

        /// <summary>
        /// Latest bean passed to HandleMysteryBountyDistribution, kept so other code can read it
        /// after the events have fired; null until the first distribution arrives.
        /// </summary>
        public MysteryBountyDistributionBean MysteryBountyDistributionBeanUpdated { get; private set; }

        public TournamentCountDown TournamentCountDown => tournamentCountDown; 
        /// <summary>
        /// Limits the break summary popup to once per break. It is set when the summary is shown
        /// during a RUNNING break and reset when any status other than RUNNING or BEFORE_START
        /// arrives.
        /// </summary>
        public bool SummaryBreakPopupShown { get; set; }

        protected override void OnSingletonAwake()
        {
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Picks the localized phrase by winner count. One or two winners are named; any other
        /// count uses the count-only form, including zero, since a null list counts as 0. For
        /// example, names [A, B] with amount 500 produce the two-player text carrying both names
        /// and the formatted amount.
        /// </summary>
        private void ShowSpecialBountyNudge(List<string> winnerNames, double amount)
        {
            var formattedAmount = amount.Taxonomy();
            var winnerCount = winnerNames?.Count ?? 0;

            var nudgeText = winnerCount switch
            {
                1 => LanguageModule.GetTranslatedValue(AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_SinglePlayer, "", winnerNames[0], formattedAmount),
                2 => LanguageModule.GetTranslatedValue(AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_TwoPlayerPlayer, "", winnerNames[0], winnerNames[1], formattedAmount),
                _ => LanguageModule.GetTranslatedValue(AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_MultiPlayerPlayer, "", winnerCount, formattedAmount)
            };

            notificationComponent.ShowNotification(NotificationType.SpecialBountyAlert, nudgeText);
        }

        public void GameReady(GameReadyBean gameReadyBean)
        {
           
        }


        /// <summary>
        /// Applies a new blind level. It plays the blinds-up sound and stores the small blind, big
        /// blind and ante in TableDataManager. It then rebuilds the title, and it refreshes stack
        /// labels only when stacks are shown in big blinds, since those labels depend on the new
        /// big blind. These state updates happen for every bean, while the popup below is shown
        /// only for forward level changes.
        /// </summary>
        public void UpdateBlinds(UpdateBlindsBean updateBlindsBean)
        {
            GenericMonoSingleton<SoundComponent>.Instance.PlayAudioClip(SoundType.BlindsUp);
            TableDataManager.GameBigBlind = updateBlindsBean.bigBlind;
            TableDataManager.GameSmallBlind = updateBlindsBean.smallBlind;
            TableDataManager.Ante = updateBlindsBean.ante;

            UpdateTableTitle();
            if (TableDataManager.IsShowStackInBB())
            {
                playersComponent.UpdateStackFromSettings();
            }

            // Amounts use the short international form without prefix. The ante is wrapped in a
            // size tag and parentheses, or left empty when it is zero, so GetBlindsMessage yields
            // small/big followed by the optional smaller ante.
            var smallBlind = updateBlindsBean.smallBlind.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT);
            var bigBlind = updateBlindsBean.bigBlind.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT);
            var ante = updateBlindsBean.ante > 0 ? $"<size={anteFontSize}>({updateBlindsBean.ante.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT)})" : string.Empty;
            // Rollback levels still update the stored blinds and title above but show no blinds-up
            // popup; the BLIND_ROLLBACK tournament message shows its own popup in
            // ShowTournamentMessage.
            if (updateBlindsBean is {  isBlindRollback: false })
            {
                var blindsMessage = GetBlindsMessage(smallBlind, bigBlind, ante);
                var rebuyLastLevelMessage = string.Empty;

                // The rebuy-last-level text becomes the second line of the blinds-up popup.
                if (updateBlindsBean.isRebuyLastlevel)
                {
                    rebuyLastLevelMessage = LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_RebuyLastLevelMessage);
                }

                // On the final level of a multi-day day that does not finish by player count, the
                // multi-day text overwrites the rebuy text, so it wins when both flags are set.
                if (updateBlindsBean.multiDayFinalLevel && TableDataManager.IsMultiDayFinishByPlayerCount() == false)
                {
                    // The configured MultiDayLastLevel value is formatted through
                    // GetInAppStaticFormat with the final-level key. When any link of the config
                    // chain is null, or the result is null, the plain localized key is used
                    // instead.
                    var gameTable = TableDataManager.AppStaticConfig?.MultiDayGameTableConfig?.GameTable;
                    var multiDayLastLevelMessage = gameTable == null
                        ? null
                        : LanguageModule.GetTranslatedValue(gameTable.MultiDayLastLevel.GetInAppStaticFormat(AppStringKey
                            .TournamentConstant_MultiDayFinalLevelMessage));
                    
                    if(multiDayLastLevelMessage == null)
                    {
                        multiDayLastLevelMessage = LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_MultiDayFinalLevelMessage);
                    }

                    rebuyLastLevelMessage = multiDayLastLevelMessage;
                }

                // Both branches show the same BlindsUp popup with PopupHideTime; they differ only
                // in passing an empty second line or the extra level message.
                if (string.IsNullOrEmpty(rebuyLastLevelMessage))
                {
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.BlindsUp, blindsMessage, "", TournamentConstants.PopupHideTime, false);                    
                }
                else
                {
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.BlindsUp, blindsMessage,  rebuyLastLevelMessage, TournamentConstants.PopupHideTime, false);
                }
            }
        }

        /// <summary>
        /// Builds the window title from the stored game name, table id and blinds, so it must run
        /// after the blind values are written. Here the ante is plain text with a leading space and
        /// no size tag. SetTitle is called only when the text differs from the current title, so
        /// repeated calls with unchanged blinds do nothing.
        /// </summary>
        private static void UpdateTableTitle()
        {
            var smallBlind = TableDataManager.GameSmallBlind.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT);
            var bigBlind = TableDataManager.GameBigBlind.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT);
            var ante = TableDataManager.Ante > 0 ? $" ({TableDataManager.Ante.TaxonomyNoPrefix(CURRENCY.INTERNATIONAL_SHORT)})" : string.Empty;

            var title = $"{TableDataManager.GameName} {TableDataManager.TableId} - {GetBlindsMessage(smallBlind, bigBlind, ante)}";

            var existingTitle = CustomTitlebar.TitlebarHandler.CurrentTitle;
            if (existingTitle != title)
            {
                CustomTitlebar.TitlebarHandler.SetTitle(title);
            }
        }

        /// <summary>
        /// Short-deck tables show only the big blind plus ante; every other game shows small/big
        /// plus ante.
        /// </summary>
        private static string GetBlindsMessage(string sb, string bb, string ante)
        {
            return TableDataManager.IsShortDeck() ? $"{bb}{ante}" : $"{sb}/{bb}{ante}";
        }

        /// <summary>
        /// Records the live stage and, when allowed and the theme config has a stage map, maps the
        /// stage to a theme stage index and reloads the table theme. TryGetValue leaves the index
        /// at 0 when the stage is missing from the map, so CurrentTournamentStage becomes 0 in that
        /// case. Passing false only changes the live stage, as ResetOnPrehand does and as
        /// FINAL_TABLE does when its lottie is enabled.
        /// </summary>
        private static void AdvanceTournamentStage(TournamentStages stage, bool canUpdateFelt = true)
        {
            var shouldUpdateFelt = canUpdateFelt && TableDataManager.TourneyThemeProperties?.Stage != null;
            if (shouldUpdateFelt)
            {
                TableDataManager.TourneyThemeProperties.Stage.TryGetValue(stage, out int currentTournamentStage);
                TableDataManager.CurrentTournamentStage = currentTournamentStage;
            }

            TableDataManager.SetTournamentLiveStage(stage);
            if (shouldUpdateFelt)
            {
                ThemeComponent.LoadTableTheme();
            }
        }

        /// <summary>
        /// Syncs blinds from lobby dynamic data, with no sound or popup, and ignores null input.
        /// Stack labels are refreshed only when the big blind actually changes. A zero ante is not
        /// written, so an earlier nonzero ante stays stored. The title is rebuilt on every call,
        /// and UpdateTableTitle skips SetTitle when nothing changed.
        /// </summary>
        public void UpdateBlindsFromDynamicData(BlindLevel currentBlind)
        {
            if (currentBlind == null)
                return;
            
            if (TableDataManager.GameBigBlind != currentBlind.bigBlind)
            {
                TableDataManager.GameBigBlind = currentBlind.bigBlind;
                if (TableDataManager.IsShowStackInBB())
                {
                    playersComponent.UpdateStackFromSettings();
                }
            }
            if(TableDataManager.GameSmallBlind != currentBlind.smallBlind)
                TableDataManager.GameSmallBlind = currentBlind.smallBlind;
                
            if (currentBlind.ante > 0)
            {
                TableDataManager.Ante = currentBlind.ante;
            }
            
            UpdateTableTitle();
        }

        /// <summary>
        /// When the table pauses, final-table hand-for-hand gets its own popup type, except on a
        /// multi-day qualifier bubble, which uses the regular hand-for-hand type. When the table is
        /// not paused, the default popup is hidden.
        /// </summary>
        public void HandleHandForHand(HandForHandBean handForHandBean)
        {
            if (handForHandBean.toPauseTable)
            {
                var type = handForHandBean is { isHandForHandFinalTable: true, multiDayQualifierBubble: false }
                    ? TournamentPopupType.HandForHandFinalTable
                    : TournamentPopupType.HandForHand;
                TournamentGenericPopup.Instance.ShowPopup(type, AppStringKey.TournamentConstant_HandForHand, string.Empty, 0f, false);
            }
            else
            {
                TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
            }
        }

        /// <summary>
        /// Dispatches a server tournament message by messageID. Every handled case returns; the
        /// five IDs listed last break instead, as does any ID not listed, and these reach the
        /// generic popup at the end, which needs non-empty message text. TABLE_READY and
        /// TABLE_NOT_READY are dropped with no UI at all.
        /// </summary>
        public void ShowTournamentMessage(TournamentMessageBean tournamentMessageBean)
        {
            UnityLogger.Instance.Log("TournamentEvents, ShowTournamentMessageBean: messageID: " + tournamentMessageBean.messageID + ", message: " + tournamentMessageBean.message);
            switch (tournamentMessageBean.messageID)
            {
                case TourneyGameMessages.TABLE_NOT_READY:
                case TourneyGameMessages.TABLE_READY:
                    return;
                // Elimination always hides the deal button. On a multi-day qualifier table it
                // means the player qualified: a finished popup with the qualifier text is shown,
                // with the parent tournament's resume time when its details are known, and the
                // table is cleared as qualified. On any other table the finished popup is toggled
                // on.
                case TourneyGameMessages.PLAYER_ELIMINATED:
                    ToggleDealButton(false);
                    if (TableDataManager.IsMultiDayQualifierTable())
                    {
                        if (TableDataManager.ParentTourneyDetails != null)
                        {
                            // The second line joins, with spaces, the parent tournament name, the
                            // translated resume phrase and its start time converted to local time.
                            string nextDayTournamentScheduleMsg =
                                TableDataManager.ParentTourneyDetails.tournamentName + " " +
                                LanguageModule.GetTranslatedValue(AppStringKey
                                    .TournamentConstant_WillResumeOn) + " " +
                                GameUtils.ConvertTimestampToLocalTime(TableDataManager.ParentTourneyDetails.startTime.ToString(), true);
                            
                            TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Finished,
                                AppStringKey.TournamentConstant_QualifierCompleted, nextDayTournamentScheduleMsg, -1f, false);
                          
                            EventResponseHandler.Instance.ClearTable(TableClosedType.TournamentQualified);
                            return;
                        }
                        
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Finished,
                            AppStringKey.TournamentConstant_QualifierCompleted, null, -1f, false);
                        EventResponseHandler.Instance.ClearTable(TableClosedType.TournamentQualified);
                        return;
                    }
                    TournamentPopups.Instance.ToggleFinishedPopup(true);
                    return;
                // This branch selects the result screen. Ticket wins and Satty ticket refunds take
                // priority, then cash prizes or bounties, and otherwise the bust-out rank is
                // shown.
                case TourneyGameMessages.ALLOW_DEAL:
                    ToggleDealButton(false);
                    // A prize counts when either the cash prize or the total user bounty is
                    // positive. A ticket win is either the ticket prize coin type or any positive
                    // ticket id. Ranks 1, 2 and 3 count as top rank.
                    bool hasPrize = tournamentMessageBean.prize > 0 || tournamentMessageBean.totalUserBounty > 0;
                    bool isTicketWinning = tournamentMessageBean.prizeCoinTypeId == TournamentConstants.TicketPrizeId || tournamentMessageBean.ticketId > 0;
                    bool isSattyTicketRefund = tournamentMessageBean.isSattyTicketRefund == true;
                    bool isTopRank = tournamentMessageBean.rank is 1 or 2 or 3;
                    // Bubble protection is checked only for cash-prize results and applies only
                    // when the flag is explicitly true; null is handled as unprotected.
                    bool? protectedBubble = tournamentMessageBean.isPlayerBubbleProtected;
                    if (isTicketWinning || isSattyTicketRefund)
                    {
                        if (TableDataManager.IsMultiDayQualifierTable())
                        {
                            SetMultiDay(tournamentMessageBean, true);
                        }
                        else
                        {
                            SetRankForTicket(tournamentMessageBean, isTopRank);
                        }
                    }
                    else if (hasPrize)
                    {
                        if (protectedBubble is true)
                        {
                            SetBubbleProtection(tournamentMessageBean);
                        }
                        else
                        {
                            SetRankForPrize(tournamentMessageBean, isTopRank);
                        }
                    }
                    else
                    {
                        tournamentRankManager.SetBurstOutRank(tournamentMessageBean);
                    }

                    return;
                // On non-qualifier tables the ITM lottie plays only when mystery bounty is off,
                // the lottie is enabled and no rank popup is showing; the bubble lottie is stopped
                // first. Otherwise a notification with a reward sound is shown. Every table,
                // qualifier or not, then advances to the MONEY stage with a felt update.
                case TourneyGameMessages.INTHEMONEY:
                    var isInITMLottieEnabled = TableDataManager.AppStaticConfig?.TournamentConfig?.itmLottie?.featureEnabled == true;
                    var isMysteryBountyEnable = TableDataManager.IsMysteryBountyEnable();
                    
                    if (!TableDataManager.IsMultiDayQualifierTable())
                    {
                        if (!isMysteryBountyEnable && isInITMLottieEnabled && !GameState.IsRankPopupActive)
                        {
                            bubbleLottieComponent.StopLottie();
                            itmLottieComponent.ShowLottie();
                        }
                        else
                        {
                            // Text priority: the mystery-bounty ITM string when that option is
                            // enabled, then the localized key mapped from locId, then the raw
                            // server message.
                            var itmMessage = TableDataManager.IsMysteryBountyShowYouAreInITMEnabled()
                                ? LanguageModule.GetTranslatedValue(
                                    AppStringKey.TournamentMiniLobbyNotification_InTheMoneyGoldenBounty)
                                : tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var itmKey)
                                    ? LanguageModule.GetTranslatedValue(itmKey)
                                    : tournamentMessageBean.message;
                            notificationComponent.ShowNotification(NotificationType.InTheMoney, itmMessage);
                            GenericMonoSingleton<SoundComponent>.Instance.PlayAudioClip(SoundType.UserRewardAchievementSound);
                        }
                    }
                      
                    AdvanceTournamentStage(TournamentStages.MONEY, canUpdateFelt: true);
                    return;
                // The table is cleared before the cancellation popup is shown, and an empty server
                // message falls back to the localized default text.
                case TourneyGameMessages.TOURNAMENT_COANCELLED:
                    GenericMonoSingleton<EventResponseHandler>.Instance.ClearTable(TableClosedType.TournamentCancelled);
                    if (string.IsNullOrEmpty(tournamentMessageBean.message))
                    {
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TournamentCancelled, AppStringKey.TournamentConstant_TournamentCancelledMessgae, "", 0f, false);                        
                    }
                    else
                    {
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TournamentCancelled, tournamentMessageBean.message, "", 0f, false);
                    }
                    return;
                // Any deal outcome first closes the default popup, the deal popup and the break
                // popup, then shows the outcome text, preferring the locId mapping. Only failure
                // and expiry also hide the deal button; a request leaves the button as it is.
                case TourneyGameMessages.DEAL_REQUESTED:
                case TourneyGameMessages.DEAL_EXPIRED:
                case TourneyGameMessages.DEAL_FAILED:
                    TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
                    tournamentDealComponent.TogglePopUp(false);
                    TournamentPopups.Instance.HideBreakPopup();
                    if(tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var localisationKey))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Deal, localisationKey, "", TournamentConstants.PopupHideTime, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Deal, tournamentMessageBean.message, "", TournamentConstants.PopupHideTime, false);
                    
                    if (tournamentMessageBean.messageID is TourneyGameMessages.DEAL_FAILED or TourneyGameMessages.DEAL_EXPIRED)
                    {
                        ToggleDealButton(false);
                    }

                    return;
                case TourneyGameMessages.DEAL_IN_PROGRESS:
                    // The countdown length comes from the deal component using the start and
                    // acceptance times, which are read with .Value and so must be present.
                    int time = tournamentDealComponent.GetDealMakingTime(tournamentMessageBean.dealStartTime.Value, tournamentMessageBean.dealAcceptanceTime.Value);
                    TournamentPopups.Instance.ShowDealInProgressPopup(time);
                    return;
                case TourneyGameMessages.COUNTDOWN_TIMER:
                    // The cast truncates the countdown time to whole seconds before the countdown
                    // popup is shown.
                    TournamentCountDown.ShowPopup((int)tournamentMessageBean.countDownTime.Value);
                    return;
                case TourneyGameMessages.PLAYER_REGISTERED:
                    string message = LanguageModule.GetTranslatedValue(AppStringKey.TournamentMiniLobbyNotification_JoinedTournament);
                    // Registration nudge: the user name is wrapped in a gradient tag and followed
                    // by the translated joined text.
                    notificationComponent.ShowNotification(NotificationType.StarPlayerRegistration, $"<gradient>{tournamentMessageBean.userName}</gradient> {message}");
                    return;
                case TourneyGameMessages.TABLE_RECONFIG:
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TournamentPaused, AppStringKey.TournamentConstant_TablePausedForBalancing, "", 0f, false);
                    return;
                case TourneyGameMessages.HAND_FOR_HAND:
                case TourneyGameMessages.HAND_FOR_HAND_YOU_ELIMINATED:
                    // Both hand-for-hand variants show the same waiting popup.
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.HandForHand, AppStringKey.TournamentConstant_WaitingForOtherHands, null, -1f, false);
                    return;
                case TourneyGameMessages.TOURNAMENT_PAUSED:
                    // Pause details arrive as JSON in data. With no data, or a null parse result,
                    // the message is ignored and the pause flag stays unset.
                    if(tournamentMessageBean.data == null) return;
                    
                    TournamentMessageData.TablePauseData tablePauseData = JsonConvert.DeserializeObject<TournamentMessageData.TablePauseData>(tournamentMessageBean.data);
                    if (tablePauseData == null) return;

                    // The resume time is epoch milliseconds converted to local time. A resume time
                    // already in the past with no resume location is ignored.
                    DateTime resumeDateTime = DateTimeOffset
                        .FromUnixTimeMilliseconds(tablePauseData.NextPauseData.EpochTimeToResume)
                        .ToLocalTime().DateTime;

                    if (resumeDateTime < DateTime.Now && string.IsNullOrEmpty(tablePauseData.ResumeLocation))
                        return;
                    
                  string formattedResumeTime = GameUtils.ToFriendlyDateTimeString(resumeDateTime);
                  // With a location, the text joins the translated pause phrase, the formatted
                  // time and a literal " in " plus the location. Without one, the formatted time
                  // is passed as the format argument of the TournamentPausedWithTime key.
                  if (!string.IsNullOrEmpty(tablePauseData.ResumeLocation))
                  {
                      string pauseMsg =
                          LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_TournamentPaused) +
                          " " + formattedResumeTime;
                      
                      pauseMsg += " in " + tablePauseData.ResumeLocation + ".";
                      TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TournamentPaused,
                          pauseMsg, string.Empty, -1f, false);
                  }
                  else
                  {
                      TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TournamentPaused,
                          AppStringKey.TournamentConstant_TournamentPausedWithTime
                          , string.Empty, -1, false, formattedResumeTime);
                  }
                    // Set only after a pause popup is shown, so the next regular RUNNING break
                    // hides it through HidePauseTournamentMessage.
                    _isTournamentPause = true;
                    return;
                case TourneyGameMessages.BLIND_ROLLBACK:

                    // Ignored unless the ftRollback feature is enabled. The rollback flag picks
                    // both the popup type and the text, and the average stack in big blinds is
                    // passed as the format argument.
                    if(TableDataManager.AppStaticConfig?.TournamentConfig?.ftRollback?.featureEnabled != true) return;
                    
                    bool isBlindRollback = tournamentMessageBean.blindRollback == true;
                    
                    var blindMessage = isBlindRollback ? AppStringKey.TournamentConstant_BlindRollbackMessage
                            : AppStringKey.TournamentConstant_BlindForwardMessage;
                            
                    TournamentGenericPopup.Instance.ShowPopup(isBlindRollback ? TournamentPopupType.BlindRollBack : TournamentPopupType.BlindForward, 
                        blindMessage, "", -1f, true, tournamentMessageBean.averageStackInBB);
                    return;
                case TourneyGameMessages.PLAYERS_BUSTED:
                    // Busted players move the table to the BUBBLE stage, and the felt is updated
                    // through the default argument.
                    AdvanceTournamentStage(TournamentStages.BUBBLE);
                    return;
                case TourneyGameMessages.INIT_FINAL_TABLE:
                    AdvanceTournamentStage(TournamentStages.FINAL);
                    return;
                case TourneyGameMessages.FINAL_TABLE:
                    // The final-table flag set here is kept by ResetOnPrehand. With the FT break
                    // lottie enabled, the felt is not reloaded here; LoadFinalTableTheme applies
                    // it one second after a final-table break starts.
                    TableDataManager.IsTournamentFinalTable = true;
                    var isFTLottieEnabled = TableDataManager.AppStaticConfig?.TournamentConfig?.ftBreak?.lottieEnabled == true; 
                    AdvanceTournamentStage(TournamentStages.FINAL_TABLE, !isFTLottieEnabled);
                    return;
                case TourneyGameMessages.BUBBLE_LOTTIE:
                    // The bubble lottie does not start while the ITM lottie is playing.
                    if(TableDataManager.AppStaticConfig?.TournamentConfig?.bubbleLottie?.featureEnabled == true && !itmLottieComponent.IsPlaying )
                    {
                        UnityLogger.Instance.Log("TournamentEvents: Bubble lottie play triggered from case : " + tournamentMessageBean.messageID);
                        bubbleLottieComponent.ShowLottie();
                    }
                    return;
                case TourneyGameMessages.HAND_FOR_HAND_FINAL_TABLE:
                    // Final-table hand-for-hand prefers the localized key mapped from locId over
                    // the raw message and uses PopupHideTime.
                    if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var keyFinalTable))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.HandForHandFinalTable, keyFinalTable, "", TournamentConstants.PopupHideTime, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.HandForHandFinalTable, tournamentMessageBean.message, "", TournamentConstants.PopupHideTime, false);
                    return;
                case TourneyGameMessages.HAND_FINALIZING:
                    // The finalizing notice uses the default popup type and -1 as its time, in
                    // contrast to the PopupHideTime used for hand-for-hand final table.
                    if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var keyFinalizingMessage))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Default, keyFinalizingMessage, "", -1f, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Default, tournamentMessageBean.message, "", -1f, false);
                    return;
                case TourneyGameMessages.WIN_SPECIAL_BOUNTY:
                case TourneyGameMessages.LOSE_SPECIAL_BOUNTY:
                {
                    // Win and lose IDs share this path. The event is raised for any payload that
                    // parses, while the nudge is shown only when golden bounty is enabled.
                    if (tournamentMessageBean.data == null) return;
                    var specialBountyData = JsonConvert.DeserializeObject<TournamentMessageData.SpecialBountyAlertData>(tournamentMessageBean.data);
                    if (specialBountyData == null) return;

                    AppLevelEvents.OnSpecialBountyAlert?.Invoke(tournamentMessageBean);
                    if (TableDataManager.IsMysteryBountyGoldenBountyEnabled())
                    {
                        ShowSpecialBountyNudge(specialBountyData.WinnerNames, specialBountyData.BountyAmount);
                    }

                    return;
                }
                case TourneyGameMessages.TOURNAMENT_PAUSED_FOR_MYSTERY_BOUNTY:
                    // An empty message suppresses the popup even when a locId mapping exists.
                    if (string.IsNullOrEmpty(tournamentMessageBean.message)) return;
                    if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var mbPauseKey))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TablePausedForMysteryBounty, mbPauseKey, "", -1f, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.TablePausedForMysteryBounty, tournamentMessageBean.message, "", -1f, false);
                    return;
                case TourneyGameMessages.MB_RECONNECTION_ALLOWED:
                    // The reconnection event is raised before the message check, so listeners
                    // receive it even when no popup is shown.
                    AppLevelEvents.MysteryBountyReconnectionNotification?.Invoke(tournamentMessageBean);
                    if (string.IsNullOrEmpty(tournamentMessageBean.message)) return;
                    if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var mbReconnKey))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.MysteryBountyNotification, mbReconnKey, "", -1f, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.MysteryBountyNotification, tournamentMessageBean.message, "", -1f, false);
                    return;
                case TourneyGameMessages.MB_TABLE_PAUSED_FOR_RECONNECT:
                    // The data JSON may carry isPause. False hides the pause popup and stops. A
                    // missing key counts as true, and a parse error is logged and handled as
                    // paused, so both fall through to showing the popup.
                    if (!string.IsNullOrEmpty(tournamentMessageBean.data))
                    {
                        try
                        {
                            var isPause = JObject.Parse(tournamentMessageBean.data)["isPause"]?.Value<bool>() ?? true;
                            if (!isPause)
                            {
                                TournamentGenericPopup.Instance
                                    .HidePopup(TournamentPopupType.MysteryBountyHandForHandPauseUpdate);
                                return;
                            }
                        }
                        catch (Exception e)
                        {
                            UnityLogger.Instance.Error(e);
                        }
                    }
                        
                    if (string.IsNullOrEmpty(tournamentMessageBean.message)) return;
                    if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var mbHandPauseKey))
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.MysteryBountyHandForHandPauseUpdate, mbHandPauseKey, "", -1f, false);
                    else
                        TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.MysteryBountyHandForHandPauseUpdate, tournamentMessageBean.message, "", -1f, false);
                    return;
                // These IDs leave the switch so that they reach the shared popup below.
                case TourneyGameMessages.WINNER:
                case TourneyGameMessages.ELIMINATED_BY_COLLUSION:
                case TourneyGameMessages.FREEROLL_TOP_RANK:
                case TourneyGameMessages.FREEROLLWINNING:
                case TourneyGameMessages.PLAYER_CAUGHT_IN_COLLUSION:
                    break;
            }
            // Shared path: a popup is shown only for non-empty message text, preferring the locId
            // mapping, with PopupHideTime.
            if (!string.IsNullOrEmpty(tournamentMessageBean.message))
            {
                if (tournamentMessageBean.locId.HasValue && GameEngineLocalizationSupport.TournamentTableMessage.TryGetValue(tournamentMessageBean.locId.Value, out var key))
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Default, key, "", TournamentConstants.PopupHideTime, false);
                else
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Default, tournamentMessageBean.message, "", TournamentConstants.PopupHideTime, false);
            }  
        }
        /// <summary>
        /// Sends ticket results to the rank manager's in-the-money view, with true as the second
        /// argument and false as the third.
        /// </summary>
        private void SetRankForTicket(TournamentMessageBean tournamentMessageBean, bool isTopRank)
        {
            tournamentRankManager.SetInTheMoneyRank(tournamentMessageBean,true, false);
        }

        /// <summary>
        /// Sends ticket results on multi-day qualifier tables to the rank manager's multi-day view.
        /// </summary>
        private void SetMultiDay(TournamentMessageBean tournamentMessageBean, bool isTopRank)
        {
            tournamentRankManager.SetMultiDay(tournamentMessageBean, true);
        }

        /// <summary>
        /// Sends protected-bubble prize results to the rank manager, with false as the flag.
        /// </summary>
        private void SetBubbleProtection(TournamentMessageBean tournamentMessageBean)
        {
            tournamentRankManager.SetBubbleProtection(tournamentMessageBean, false);
        }

        /// <summary>
        /// Ranks 1 to 3 use the winner view; other paid ranks use the in-the-money view.
        /// </summary>
        private void SetRankForPrize(TournamentMessageBean tournamentMessageBean, bool isTopRank)
        {
            if (isTopRank)
            {
                tournamentRankManager.SetWinnerRank(tournamentMessageBean,false);
            }
            else
            {
                tournamentRankManager.SetInTheMoneyRank(tournamentMessageBean, false);
            }
        }

        /// <summary>
        /// Handles break status strings. RUNNING shows the final-table or regular break popup,
        /// BEFORE_START shows the pre-break notice, and any other status closes the break UI and
        /// resets the summary flag. The TournamentBreak event is raised afterwards for every
        /// status.
        /// </summary>
        public void ShowTournamentBreak(TournamentBreakBean tournamentBreakBean)
        {
            switch (tournamentBreakBean.breakStatus)
            {
                case "RUNNING":
                    // Blind rollback or forward popups stay visible when a break starts; any other
                    // popup is hidden.
                    TournamentPopupType tournamentPopupType = TournamentGenericPopup.Instance.GetCurrentPopupType();
                    if (tournamentPopupType != TournamentPopupType.BlindRollBack &&
                        tournamentPopupType != TournamentPopupType.BlindForward)
                    {
                        TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
                    }

                    if (tournamentBreakBean.breakEndTimeStamp != null &&
                        long.TryParse(tournamentBreakBean.breakEndTimeStamp, out long breakEndTimeStamp))
                    {
                        // Remaining seconds are rounded down; for example, an end 90,500 ms away
                        // gives 90. An end time already past gives a negative value.
                        int remainingSeconds = (int)Math.Floor(
                            (breakEndTimeStamp - DateTimeOffset.Now.ToUnixTimeMilliseconds()) / 1000.0);
                        
                        var ftBreakFeatureEnabled = TableDataManager.AppStaticConfig?.TournamentConfig?.ftBreak?.featureEnabled == true;
                        var ftBreakLottieFeatureEnabled = TableDataManager.AppStaticConfig?.TournamentConfig?.ftBreak?.lottieEnabled == true;
                        
                        // For a final-table break the theme switch is deferred one second through
                        // Invoke. The lottie plays only when the break started less than 15
                        // seconds ago; for example, a start 20,400 ms ago gives 20, and no lottie
                        // is played.
                        if (ftBreakFeatureEnabled && tournamentBreakBean.isFinalTableBreak)
                        {
                            Invoke(nameof(LoadFinalTableTheme), 1f);
                            if (tournamentBreakBean.breakStartTimeStamp != null && long.TryParse(tournamentBreakBean.breakStartTimeStamp, out long breakStartTimeStamp))
                            {
                                int totalSeconds = (int)Math.Floor((DateTimeOffset.Now.ToUnixTimeMilliseconds() - breakStartTimeStamp) / 1000.0);
                                if (totalSeconds < 15 && ftBreakLottieFeatureEnabled)
                                {
                                    fTLottieComponent.ShowFTLottie();
                                }
                            }
                           
                            _isFinalTableBreak = true;
                            TournamentPopups.Instance.ShowFTBreakPopup(remainingSeconds);
                          
                        }
                        else
                        {
                            // Regular break: any pause popup raised by TOURNAMENT_PAUSED is
                            // cleared, the break timer is shown and, once per break, the summary
                            // as well.
                            _isFinalTableBreak = false;
                            HidePauseTournamentMessage();
                            if (GenericMonoSingleton<TournamentPopups>.Instance)
                            {
                                TournamentPopups.Instance.ShowTournamentBreakPopup(remainingSeconds);
                            }
                            
                            // Show Summary
                            if (SummaryBreakPopupShown == false && IsSummaryBreakEnable())
                            {
                                TournamentPopups.Instance.ShowTournamentBreakSummaryPopup();
                                SummaryBreakPopupShown = true;
                            }
                        }
                    }
                    // The dealer icon is redrawn even when the end timestamp is missing, and
                    // skipped when there is no current dealer.
                    if (playersComponent.CurrentDealer.IsNull())
                    {
                        break;
                    }

                    playersComponent.CurrentDealer.ShowDealerIcon(playersComponent.playersCount);
                    break;
                case "BEFORE_START":
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.PreBreak, AppStringKey.TournamentConstant_PreBreakMessage, string.Empty, 0f, false);
                    break;
                default:
                    // Any other status ends the break UI and rearms the summary for the next
                    // break.
                    TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
                    TournamentPopups.Instance.HideBreakPopup();
                    SummaryBreakPopupShown = false;
                    break;
            }
            AppLevelEvents.TournamentBreak?.Invoke(tournamentBreakBean);
        }

        /// <summary>
        /// Routes an untyped payload by its runtime type; anything other than a prize list or a
        /// rank list is ignored.
        /// </summary>
        public void UpdateTourneyDetails(object data)
        {
            if (data is TourneyPrizeListBean prizeData)
            {
                TournamentInfoComponent.Instance.UpdatePaidPlaces(prizeData);
            }
            else if (data is TourneyRankListBean rankData)
            {
                TournamentInfoComponent.Instance.UpdateRankPlaces(rankData);
            }
        }

        /// <summary>
        /// Once the rebuy timer has finished, the modal closes and every seat caption is cleared.
        /// Otherwise, for each seat pending rebuy, the local user's seat opens the modal when
        /// CheckResponsibleGaming returns false. Other seats, and the local seat when that check
        /// returns true, get the waiting caption and the rebuy popup. Seat ids are 1-based, so seat
        /// 3 maps to player component index 2.
        /// </summary>
        public void ShowRebuyModal(ReBuyTimerBean reBuyTimerBean)
        { 
            if(reBuyTimerBean == null)
            {
                UnityLogger.Instance.Log("Class : "+ this.GetType().Name+ " reBuyTimerBean object is null");
                return;
            }
            
            if(tournamentRebuyComponent == null)
                UnityLogger.Instance.Log("Class : " + this.GetType().Name + " tournamentRebuyComponent Ref is either destroyed or null");
            
            if (reBuyTimerBean.isRebuyTimerFinished)
            {
                TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
                tournamentRebuyComponent.HideRebuyModal();
                foreach (var player in GameState.GetPlayerList())
                {
                    var playerComp = playersComponent.GetPlayerComponent(player.seatId - 1);
                    if (playerComp)
                        playerComp.SetStatus(SeatCaption.None);
                    else
                        UnityLogger.Instance.Log($"Class : {this.GetType().Name} player Ref is null, seatId: {player.seatId - 1}");
                }
                return;
            }

            foreach (int rebuyId in reBuyTimerBean.pendingRebuySeatIds)
            {
                if (GenericMonoSingleton<ScriptReferenceManager>.Instance.ResponsibleGamingManager == null)
                    UnityLogger.Instance.Log("Class : " + this.GetType().Name + " ResponsibleGamingManager Ref is null");
                
                if (rebuyId == GameState.CurrentUserSeatId &&
                    !GenericMonoSingleton<ScriptReferenceManager>.Instance.ResponsibleGamingManager.CheckResponsibleGaming())
                {
                    tournamentRebuyComponent.ShowRebuyModal(reBuyTimerBean);
                }
                else
                {
                    var playerComp = playersComponent.GetPlayerComponent(rebuyId - 1);

                    if(playerComp == null) UnityLogger.Instance.Log($"Class: {this.GetType().Name}, player is null , SeatId{rebuyId - 1}");
                    else
                        playerComp.SetStatus("WaitingForReBuy");
                    TournamentGenericPopup.Instance.ShowPopup(TournamentPopupType.Rebuy,
                        AppStringKey.TournamentConstant_TournamentRebuyMessgae, "", 0f, false);
                }
            }
        }

        /// <summary>
        /// The outcome comes from the message containing "Success" or "Fail" as a case-sensitive
        /// substring. A success also sends a tracking event with the entry fee, game name and list
        /// type. A message with neither word is ignored.
        /// </summary>
        public void ShowRebuyMessage(ReBuyBean reBuyBean)
        {
            if (reBuyBean == null) 
                return;
            
            if(reBuyBean.message == null) 
                return;

            if (reBuyBean.message.Contains("Success"))
            {
                _PROJECT_NEW.Scripts.LobbyUtils.LobbyTrackEventManager.ReBuySuccessful(new _PROJECT_NEW.Scripts.LobbyUtils.Models.AutoRebuyGAParam(
                    TableDataManager.TourneyEntryFee,
                    TableDataManager.GameName, 
                    TableDataManager.ListType));
                NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_RebuySuccess), GenericNotificationComponent.NotificationType.Success);
            }
            else if (reBuyBean.message.Contains("Fail"))
            {
                NotificationHandler.ShowNotification(LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_RebuyFailed), GenericNotificationComponent.NotificationType.Error);
            }
        }

        public void ShowTourneyDetails()
        {
            GenericMonoSingleton<TournamentInfoComponent>.Instance.ShowPopup();
        }

        public void ToggleDealButton(bool isActive)
        {
            tournamentDealComponent.ToggleDealButton(isActive);
        }


        /// <summary>
        /// Runs before each hand, on tournament tables only. It hides persistent popups and the
        /// rebuy modal, clears seat captions and resyncs the stage from the server without
        /// reloading the felt. Once the final-table flag is true it stays true; while false, it
        /// follows the reported stage.
        /// </summary>
        public void ResetOnPrehand(PreHandStartInfoBean preHandStartInfoBean)
        {
            if (!TableDataManager.IsTourney) return;
            
            TournamentGenericPopup.Instance.HideAllPersistentPopups();
            tournamentRebuyComponent.HideRebuyModal();
            foreach (var player in GameState.GetPlayerList())
            {
                playersComponent.GetPlayerComponent(player.seatId - 1).SetStatus(SeatCaption.None);
            }

            if (TableDataManager.IsTournamentFinalTable == false)
            {
                TableDataManager.IsTournamentFinalTable =
                    preHandStartInfoBean.tournamentCurrentStage == TournamentStages.FINAL_TABLE;
            }

            // A null reported stage leaves the live stage unchanged.
            if (preHandStartInfoBean.tournamentCurrentStage != null)
               AdvanceTournamentStage((TournamentStages)preHandStartInfoBean.tournamentCurrentStage, false);
        }

        public void HandleDealDetails(DealDetailsBean dealDetailsBean)
        {
            tournamentDealComponent.UpdateDealPopUpData(dealDetailsBean);
        }

        public void UpdateMiniLobbyData(DynamicLobbyDataBean dynamicLobbyDataBean)
        {
            // Ignored when the info component is absent or the data is null.
            if (TournamentInfoComponent.Instance == null || dynamicLobbyDataBean == null)
                return;

            TournamentInfoComponent.Instance.UpdateTournamentDetails(dynamicLobbyDataBean);
        }

        public void UpdateUserData(UserDynamicLobbyDataBean userDynamicLobbyDataBean)
        {
            TournamentInfoComponent.Instance.UpdateUserRank(userDynamicLobbyDataBean);
        }

        /// <summary>
        /// Called through Invoke one second after a final-table break starts. It applies the
        /// FINAL_TABLE theme entry that a FINAL_TABLE message skips when the FT lottie is enabled,
        /// and does nothing without a stage map.
        /// </summary>
        private void LoadFinalTableTheme()
        {
            if (TableDataManager.TourneyThemeProperties?.Stage != null)
            {
                TableDataManager.TourneyThemeProperties.Stage.TryGetValue(TournamentStages.FINAL_TABLE, out int currentTournamentStage);
                TableDataManager.CurrentTournamentStage = currentTournamentStage;
                ThemeComponent.LoadTableTheme();
                return;
            }
        }


        /// <summary>
        /// Resets the popup type to default before hiding it, then clears the flag. It does nothing
        /// unless a pause popup was shown.
        /// </summary>
        public void HidePauseTournamentMessage()
        {
            if (!_isTournamentPause) return;
            TournamentGenericPopup.Instance.SetPopupTypeDefault();
            TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.Default);
            _isTournamentPause = false;
        }

        /// <summary>
        /// The summary is off during final-table breaks; otherwise it follows the config and
        /// defaults to false when the config is missing.
        /// </summary>
        public bool IsSummaryBreakEnable()
        {
            if (_isFinalTableBreak)
                return false;
            return TableDataManager.AppStaticConfig?.TourneyBreakSummaryConfig?.IsEnable ?? false;
        }

        /// <summary>
        /// Reads the old-UI option from the break summary config and returns false when any part of
        /// that chain is missing.
        /// </summary>
        public bool IsTourneyBreakOldUIEnable()
        {
            return TableDataManager.AppStaticConfig?.TourneyBreakSummaryConfig?.TourneyBreakSummaryUI?.IsOldUI ??
                   false;
        }
        
        /// <summary>
        /// Raises OnBountyWin for each winner entry and OnBountyLoss for each of that entry's
        /// elimination details, in list order. MysteryBountyElimination is raised only when mystery
        /// bounty is enabled, and the detailed dump is built only in builds with debug logging.
        /// </summary>
        public void TourneyBountyCheck(BountyWinnerBean playerBountyInfoBean)
        {
            if(playerBountyInfoBean == null) return;

            for (var i = 0; i < playerBountyInfoBean.bountyWinnerData.Count; i++)
            {
                AppLevelEvents.OnBountyWin?.Invoke(playerBountyInfoBean.bountyWinnerData[i]);
                for (var j = 0; j < playerBountyInfoBean.bountyWinnerData[i].eliminationDetails.Count; j++)
                {
                    AppLevelEvents.OnBountyLoss?.Invoke(playerBountyInfoBean.bountyWinnerData[i].eliminationDetails[j]);
                }
            }

            if (!TableDataManager.IsMysteryBountyEnable())
                return;

            AppLevelEvents.MysteryBountyElimination?.Invoke(playerBountyInfoBean);

            if (!BuildConfigInitializer.CurrentBuildConfig.isDebugLogEnabled) return;

            var mbDebugSb = new StringBuilder();
            mbDebugSb.AppendLine($"[MB] mysteryBountyWinnerData count: {playerBountyInfoBean.mysteryBountyWinnerData.Count}");
            foreach (var kvp in playerBountyInfoBean.mysteryBountyWinnerData)
            {
                mbDebugSb.AppendLine($"  key={kvp.Key}");
                mbDebugSb.AppendLine($"  losers=[{string.Join(",", kvp.Value.losers)}]");
                mbDebugSb.AppendLine($"  bountyAmount=[{string.Join(",", kvp.Value.bountyAmount)}]");
                mbDebugSb.AppendLine($"  bountyType=[{string.Join(",", kvp.Value.bountyType)}]");
                mbDebugSb.AppendLine($"  initTimeStamp={kvp.Value.initTimeStamp}");
            }
            UnityLogger.Instance.Log(mbDebugSb.ToString());
        }

        /// <summary>
        /// Stops the bubble lottie, stores the bean, raises the distribution and started events,
        /// and closes the mystery-bounty pause popup if it is the current one. Everything after
        /// that only logs, in debug-log builds, one line per mystery level.
        /// </summary>
        public void HandleMysteryBountyDistribution(MysteryBountyDistributionBean bean)
        {
            if (bubbleLottieComponent != null)
                bubbleLottieComponent.StopLottie();
            
            MysteryBountyDistributionBeanUpdated = bean;
            AppLevelEvents.OnMysteryBountyDistribution?.Invoke(bean);
            AppLevelEvents.MysteryBountyStarted?.Invoke(bean);
            
            if(TournamentGenericPopup.Instance.GetCurrentPopupType() == TournamentPopupType.TablePausedForMysteryBounty) 
                TournamentGenericPopup.Instance.HidePopup(TournamentPopupType.TablePausedForMysteryBounty);

            if (!BuildConfigInitializer.CurrentBuildConfig.isDebugLogEnabled) return;

            if (bean?.mysteryLevels == null)
            {
                UnityLogger.Instance.Log("[MB] mystery_bounty_distribution: bean or distribution is null");
                return;
            }

            UnityLogger.Instance.Log($"[MB] mystery_bounty_distribution received — {bean.mysteryLevels.Count} levels");
            foreach (var level in bean.mysteryLevels)
            {
                UnityLogger.Instance.Log($"[MB]   levelId={level.levelId} amt={level.amountPerBounty} special={level.isSpecial}" +
                    $" remaining={level.remainingCount}/{level.totalCount}");
            }
        }
    }
}
