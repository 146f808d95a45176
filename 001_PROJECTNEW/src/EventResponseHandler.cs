/*
 * Receives server table events for a poker table scene and routes each one, by event name, to the
 * table's UI components and to the shared GameState and TableDataManager state. Until
 * GameState.TableInitialised is set, every event except a few allowed names waits in _eventQueue.
 * TableInit then builds the table from the init snapshot, and ProcessQueuedEvents replays the
 * queued events stamped no earlier than that init. Hand ids, parsed as longs, decide when the
 * queue is dropped, when a synthetic ResetTable runs and when the scene reloads. Loader errors and
 * lag values drive init retries and reloads, and further methods pass HUD, skill score and AIC
 * data on to components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Newtonsoft.Json;
using PBClient;
using PBCommon.TableEvents.Utils;
using PBCommon.TableEvents;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBCommon.TourneyLobbyEvents.Model;
using _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard;
using PBLocalisationModule;
using VGExtension;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Scripts;
using _PROJECT_NEW.Scripts.BridgeUtils;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.LobbyUtils.Models;
using _PROJECT_NEW.Scripts.LobbyUtils.Params;
using _PROJECT_NEW.Scripts.MemoryOptimization;
using _PROJECT_NEW.Scripts.TableEventHandlers;
using _PROJECT_NEW.Scripts.UnityUtils;
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;
using UnityEngine.SceneManagement;
using GameState = _PROJECT_NEW.Prefabs.Components.TableEventHandler.GameState;

/// <summary>
/// One handler per table scene, reached through the generic singleton base and handed to
/// ClientEventHandler as its UI event handler. Instance fields live only as long as this scene,
/// while GameState flags and the static fields below outlive a scene reload. That lets a reloaded
/// scene's handler see what the previous one left behind.
/// </summary>
public class EventResponseHandler : GenericMonoSingleton<EventResponseHandler>, IUiEventHandler
{
    /// <summary>
    ///     Properties fetch retry count
    /// </summary>
    private int _roomPropertiesFetchRetryCount;

    /// <summary>
    ///     Init Data fetch retry count
    /// </summary>
    private int _initDataFetchRetryCount;
    
    /// <summary>
    ///     Table closed by table_loader_error or unhandled loader error cache
    /// </summary>
    private bool _isTableClosedByLoaderError;

    #region Serialize Fields

    /// <summary>
    /// Scene references assigned in the inspector. Most uses dereference them directly; only
    /// tableComponentAnim (in ClearTable) and playersComponent (in HandleAICDetails) are checked
    /// for null first.
    /// </summary>
    [SerializeField] private NativeOverlayManager nativeOverlayManager;
    [SerializeField] private PlayerButtonsController playerButtonsController;
    [SerializeField] private PlayersComponent playersComponent;
    [SerializeField] private ChatPanelComponent chatPanelComponent;
    [SerializeField] private BankChipsComponent bankChipsComponent;
    [SerializeField] private TableOptionsController tableOptionsController;
    [SerializeField] private LoaderComponent loaderComponent;
    [SerializeField] private TableClosedPopupComponent tableClosedPopupComponent;
    [SerializeField] private SplashThePotComponent splashThePotComponent;
    [SerializeField] private GameTableRulesComponent gameTableRulesComponent;
    [SerializeField] private TableMenuController tableMenuController;
    [SerializeField] private EmojiPanelComponent emojiPanelComponent;
    [SerializeField] private WinnerModalComponent winnerModalComponent;
    [SerializeField] private TableComponentAnim tableComponentAnim;
    #endregion
    
    /// <summary>
    /// Static, so it survives ReloadCurrentScene. USER_PING_DROP_OPEN_LOBBY sets it before
    /// reloading, so the next scene's handler knows the reload came from a dropped ping.
    /// USER_PING_DROP, USER_PING_CHECK and CheckIfTableIsInitialisedAfterReconnection read it and
    /// clear it.
    /// </summary>
    private static bool _isPingDropped;
    /// <summary>
    /// Set once ReloadCurrentScene starts loading. From then on this handler drops table-init
    /// events and skips lag-driven init retries, so the outgoing scene does not rebuild itself.
    /// </summary>
    private bool _isSceneUnloading;

    /// <summary>
    /// Tracks whether this table scene completed its own init.
    /// </summary>
    private bool _sceneInitialised;

    /// <summary>
    ///     Latch for pb-client registration on the live handler.
    /// </summary>
    private static EventResponseHandler _registeredHandler;

    /// <summary>
    /// Event names that bypass the pre-init queue and go straight to ProcessEvent. They are also
    /// still processed after a loader error has closed the table.
    /// </summary>
    private readonly string[] _eventsAllowedBeforeInit = new[]
    {
        "table_loader_error",
        "table-init",
        "auto-quit-table",
        "server-lag-value",
        "table-tourney-room-properties"
    };

    /// <summary>
    /// Hand id of the event most recently queued before init. It becomes null when that event's
    /// data is not a BaseBean, and long.TryParse turns empty or null into 0 wherever it is
    /// compared.
    /// </summary>
    private string latestEventGameHandId = "";

    /// <summary>
    /// Hand id from the last ResetTable, whether the reset came from the server or was synthetic.
    /// While it stays empty, HandleEvent and ReconcileUIState may fake a reset for a hand the
    /// client missed.
    /// </summary>
    private string gameHandIdInResetEvent = "";

    /// <summary>
    /// Hand id of the snapshot that last completed TableInit. It is written just before the queue
    /// replay so ReconcileUIState can compare queued events against it.
    /// </summary>
    private string gameHandIdInInit = "";

    /// <summary>
    /// Events held until init, at most one per event name, in arrival order. Every access locks on
    /// the list itself.
    /// </summary>
    private readonly List<IBaseUpdateEvent> _eventQueue = new List<IBaseUpdateEvent>();

    /// <summary>
    /// Init timestamp as a string, parsed as a long in ProcessQueuedEvents. Queued events whose
    /// initTimeStamp is smaller are thrown away instead of replayed.
    /// </summary>
    public string timeStampInInit = "";

    /// <summary>
    /// Quit reasons that AutoQuitTable matches by their numeric codes. Both lead to
    /// ShowSpectatorRemovedPopup with different texts.
    /// </summary>
    private const TableQuitReason DueToSpectatorIdle = (TableQuitReason)12;
    private const TableQuitReason DueToMaxJoinedRooms = (TableQuitReason)13;

    public void Awake()
    {
        // Stored in the static GameState, so the value reflects the most recent scene awake,
        // including after a reload.
        GameState._tableAwakeTimeStamp = DateTime.Now;
    }

    /// <summary>
    /// Latches the handler so that ReapplyPBClientRegistration can hand the same instance back to
    /// ClientEventHandler later.
    /// </summary>
    public static void OnRegisteredWithPBClient(EventResponseHandler handler)
    {
        _registeredHandler = handler;
    }

    public static void ReapplyPBClientRegistration()
    {
        // Passes whatever is latched. That is null once the registered handler has been destroyed,
        // because OnDestroy clears the latch.
        ClientEventHandler.SetUiEventHandler(_registeredHandler);
    }

    protected override void OnDestroy()
    {
        // Base cleanup runs first, before the registration check, so it happens for every
        // instance.
        base.OnDestroy();

        // When a newer scene's handler has already registered, destroying the old one must not
        // unregister it, so only the latched instance clears the registration.
        if (_registeredHandler != this)
        {
            return;
        }

        _registeredHandler = null;
        ClientEventHandler.SetUiEventHandler(null);
    }
    
    /// <summary>
    ///     Reloads the current scene to ensure a clean reinitialization of the table
    ///     Sets <see cref="GameState.TableInitialised"/> and <see cref="GameState.isSceneReloading"/> flags
    ///     before loading the scene to prevent race conditions during the reload process
    /// </summary>
    public void ReloadCurrentScene()
    {
        // Prevents a second LoadScene while one is pending. The flag is cleared only at the end of
        // a complete TableInit.
        if (GameState.isSceneReloading)
        {
            return;
        }

        // Marks this instance as outgoing so that HandleEvent drops table-init and lag checks stop
        // re-initialising the scene that is being replaced.
        _isSceneUnloading = true;

        GameState.TableInitialised = false;
        GameState.isSceneReloading = true;
        // Reloads the same build index. SceneManager.LoadScene defaults to single mode, which
        // unloads the current scene and its handler.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    /// <summary>
    /// Hides the table's players, buttons, chat and winner modal and raises OnTableCenterActivity.
    /// Tournament tables also lose their break popup, bubble icon and final-table animation. The
    /// default type is RoomClosed.
    /// </summary>
    public void ClearTable(TournamentComponents.TableClosedType tableClosedType = TournamentComponents.TableClosedType.RoomClosed)
    {
        playersComponent.gameObject.SetActive(false);
        playerButtonsController.gameObject.SetActive(false);
        chatPanelComponent.HideChatPanel(false);
        winnerModalComponent.HideWinnerModal();
        AppLevelEvents.OnTableCenterActivity?.Invoke();

        if (tableComponentAnim != null)
            tableComponentAnim.ToggleIcons(false);

        if (TableDataManager.IsTourney)
        {
            // For a cancelled or qualified tournament the generic tournament popup stays visible,
            // because it carries that outcome. Any other close type hides it.
            if (tableClosedType != TournamentComponents.TableClosedType.TournamentCancelled &&
                tableClosedType != TournamentComponents.TableClosedType.TournamentQualified)
            {
                TournamentComponents.TournamentGenericPopup.Instance.gameObject.SetActive(false);
            }
            
            TournamentPopups.Instance.HideBreakPopup();
            TournamentPopups.Instance.ShowBubbleIcon(false);
            TournamentPopups.Instance.HideFTLottieAnimation();
        }
    }
    
    /// <summary>
    /// Reports a reconnect only when a disconnect time was recorded; the USER_PING_DROP_OPEN_LOBBY
    /// path in this class is the one that records it. The duration is measured from the first table
    /// load, not from the disconnect: loaded at 10:00:00 and reconnected at 10:05:30 gives 330
    /// seconds.
    /// </summary>
    private void SendGaEventForTableReconnected()
    {
        try
        {
            if (GameState._tableDisconnectedTimeStamp.Equals(DateTime.MinValue))
            {
                return;
            }

            var reconnectionTimestamp = DateTime.Now;

            var secondsSinceFirstLoad = (reconnectionTimestamp - GameState._tableInitialLoadedTimeStamp).TotalSeconds;

            LobbyTrackEventManager.TableReconnected(new TableReconnectedGAParams(GameState._tableDisconnectedTimeStamp,
                reconnectionTimestamp, secondsSinceFirstLoad));
        }
        catch (Exception e)
        {
            UnityLogger.Instance.ErrorWithFunctionName(e);
        }
    }

    /// <summary>
    /// Reloads the scene when the snapshot is for a newer hand than the one the table shows
    /// </summary>
    private void ReloadIfTableShowsStaleHand(string snapshotGameHandId)
    {
        // The decision about staleness is made by StaleHandSnapshot from three values: the hand on
        // screen, the last reset hand and the snapshot's hand.
        if (!StaleHandSnapshot.IsTableShowingStaleHand(GameState.GameHandId, gameHandIdInResetEvent, snapshotGameHandId))
        {
            return;
        }

            UnityLogger.Instance.LogWithFunctionName(
            $"Snapshot is for a newer hand than the table shows, reloading. table: {GameState.GameHandId}, last reset: {gameHandIdInResetEvent}, snapshot: {snapshotGameHandId}");

        // The reconnecting label key is set before the reload is triggered.
        TableDataManager.ReloadingSceneTextKey = AppStringKey.Common_ReconnectingLabel;
        ReloadCurrentScene();
    }

    /// <summary>
    /// Returns true when the init's hand is at least as new as the latest queued event's hand. Both
    /// ids parse to 0 on failure. Queued "105" with init "107" clears the queue and returns true.
    /// Queued "107" with init "105" returns false. An empty queue id becomes 0, so any non-negative
    /// init id passes. A parsed init id below 0 would make this false.
    /// </summary>
    private bool IsValidInitData(string initEventGameHandId)
    {
        long latestEventGameHandIdLong;
        long initEventGameHandIdLong;

        long.TryParse(latestEventGameHandId, out latestEventGameHandIdLong);
        long.TryParse(initEventGameHandId, out initEventGameHandIdLong);

        // If the init event is a newer hand than the events we queued (this is a reload), dump the stale queue before processing the init.
        if (latestEventGameHandIdLong < initEventGameHandIdLong)
        {
            ClearEventQueue();
        }

        return latestEventGameHandIdLong <= initEventGameHandIdLong;
    }

    /// <summary>
    /// The local squeezer's client only holds the river card back. Every other client animates the
    /// river over the offer window converted to seconds, so windowMs 4500 becomes 4.5.
    /// OnRiverSqueezeOffer is raised before the board is touched.
    /// </summary>
    private void OnSqueezeOffer(SqueezeOfferBean bean)
    {
        if (bean == null)
        {
            UnityLogger.Instance.Log("[RiverSqueeze] OFFER received: bean was null");
            return;
        }

        UnityLogger.Instance.Log($"[RiverSqueeze] OFFER received: riverCard= {bean.riverCard} squeezerName={bean.squeezerName} windowMs= {bean.windowMs}");
        AppLevelEvents.OnRiverSqueezeOffer?.Invoke(bean);

        var isSqueezer = TableDataManager.IsLocalUser(bean.squeezerName);
        var formattedCard = Cards.GetFormattedCard(bean.riverCard);
        if (isSqueezer)
        {
            playersComponent.mainBoardOpenCards.HoldRiverForSqueeze(formattedCard);
        }
        else
        {
            playersComponent.mainBoardOpenCards.OpenRiverWithSqueeze(formattedCard, bean.windowMs / 1000f);
        }
    }

    /// <summary>
    /// On reveal the squeezer's held card opens with zero duration. Other clients skip whatever
    /// remains of the running squeeze animation.
    /// </summary>
    private void OnSqueezeReveal(SqueezeRevealBean bean)
    {
        if (bean == null)
        {
            UnityLogger.Instance.Log("[RiverSqueeze] REVEAL received: bean was null");
            return;
        }

        UnityLogger.Instance.Log($"[RiverSqueeze] REVEAL received: riverCard={bean.riverCard} squeezerName={bean.squeezerName}");
        AppLevelEvents.OnRiverSqueezeReveal?.Invoke(bean);

        var isSqueezer = TableDataManager.IsLocalUser(bean.squeezerName);
        var formattedCard = Cards.GetFormattedCard(bean.riverCard);
        if (isSqueezer)
        {
            playersComponent.mainBoardOpenCards.OpenRiverWithSqueeze(formattedCard, 0f);
        }
        else
        {
            playersComponent.mainBoardOpenCards.FastForwardRiverReveal();
        }
    }

    /// <summary>
    /// Builds the whole table from an init snapshot in a fixed order: data and players first, then
    /// the current turn, cards, pots and option toggles, then tournament state. Only after that are
    /// the initialised flags set and the queued events replayed. Several checks return early before
    /// the table is built: a stale snapshot, a repeated init, missing room properties and missing
    /// seats.
    /// </summary>
    private void TableInit(InitBean initBean)
    {
        // The overlay loader is hidden first, so it also goes away on the early-return paths
        // below.
        nativeOverlayManager.HideOverlayLoader();
        // Must run before anything else reads the queue, because it may clear _eventQueue when the
        // init is for a newer hand.
        var isFreshInitFetch = IsValidInitData(initBean.gameHandId);

        BridgeEventManager.SendFraudReCheckEvent();
        UnityLogger.Instance.LogWithFunctionName($"MIN VPIP DATA roomProperties: {JsonConvert.SerializeObject(initBean.roomProperties, Newtonsoft.Json.Formatting.Indented)}");

        // The snapshot is older than events already queued. The queue and its hand id are dropped
        // and init is retried through TableInitHandler instead of painting an outdated table.
        if (!isFreshInitFetch)
        {
            latestEventGameHandId = string.Empty;
            ClearEventQueue();
            TableInitHandler.TableInit();
            WindowController.Instance.Focus();
            return;
        }

        // An init for a table that is already initialised. After a loader error it is ignored. If
        // this scene built the table it is only checked for staleness. If the flag was left true
        // by a previous scene's handler, the init falls through and runs in full.
        if (GameState.TableInitialised)
        {
            if (_isTableClosedByLoaderError)
            {
                return;
            }
            
            if (_sceneInitialised)
            {
                ReloadIfTableShowsStaleHand(initBean.gameHandId);
                return;
            }
            
            UnityLogger.Instance.LogWithFunctionName(
                $"Table initialised by another scene's handler, re-running init, gameHandId: {initBean.gameHandId}",
                "TableInit");
        }
        
        UnityLogger.Instance.LogWithFunctionName("Table Init Called", "TableInit");
        // Animations stay off while the snapshot is painted and are turned back on at the end of a
        // complete init.
        Data.Instance.enableAnimations = false;
        SentryConfiguration.Instance.ConfigureUserDetails(initBean.userName);

        // Missing room properties are retried twice. Counter 0 becomes 1 and retries, 1 becomes 2
        // and retries, and at 2 the closed popup is shown instead.
        if (initBean.roomProperties is null)
        {
            if (_roomPropertiesFetchRetryCount < 2)
            {
                _roomPropertiesFetchRetryCount++;
                TableInitHandler.TableInit();
                return;
            }

            tableClosedPopupComponent.TogglePopup(true);
            return;
        }

        // Stored before the queue replay, because ProcessQueuedEvents filters queued events by
        // this value.
        timeStampInInit = initBean.initTimeStamp;
        _roomPropertiesFetchRetryCount = 0;
        _initDataFetchRetryCount = 0;

        TableDataManager.InitData(initBean.roomProperties, initBean.tourneyTableProperties, initBean.userName,
            initBean.userId,initBean.gameInitResponseData, initBean.tournamentThemeBean, initBean.potInfoResponseData);

        AppLevelEvents.OnRoomProperties?.Invoke(initBean.roomProperties);
        TableDataManager.SetServerAddress(initBean.serverAddress);
        tableMenuController.OnPostTableInit();

        // && binds tighter than ||. The table closes when seat info is null, or when the seat list
        // is empty on a tournament table; a cash table with no seats continues.
        if (initBean.seatInfoRsponseData is null || initBean.seatInfoRsponseData.seatResponseDataList.Count == 0 && TableDataManager.IsTourney)
        {
            tableClosedPopupComponent.TogglePopup(true);
            return;
        }

        TableDataManager.OnTableInit?.Invoke();
        emojiPanelComponent.Initialize();

        // The table theme is reloaded for super holdem tables and for tournaments that do not
        // allow theme changes.
        if ((TableDataManager.IsSuperHoldem() || (TableDataManager.IsTourney && !TableDataManager.ThemeChangeAllowed())))
        {
            ThemeComponent.LoadTableTheme();
        }

        GameState.CurrentPlayerName = initBean.userName;
        // The seat count must be set before InitializePlayers, which builds the player components
        // that UpdateSeats fills next.
        playersComponent.playersCount = TableDataManager.NumberOfPlayers;
        playersComponent.InitializePlayers();

        SeatInfo.Instance.UpdateSeats(initBean.seatInfoRsponseData, true);

        ScriptReferenceManager.Instance.OffloadChipsComponent.InitializeAutoOffload(initBean.handEndBuyoutResponseData);

        // HUD stats and the hover prompt are only set up on tables that are not anonymous.
        if (!TableDataManager.IsAnonymousGame())
        {
            ScriptReferenceManager.Instance.hudStatsComponent.Initialize(TableDataManager.ListType);
            ScriptReferenceManager.Instance.gameStatPromptOnHover?.Initialize(TableDataManager.ListType);
        }

        GameModal.Instance.SetTableSpecification(initBean.roomProperties);
        // Reconnect-during-squeeze recovery: paint the restored squeeze offer before
        // OnUserTurn so the user's squeeze panel shows up on top already painted.
        if (initBean.squeezeResponseData != null)
        {
            var restoreBean = initBean.squeezeResponseData;
            // A restored offer is replayed as a synthetic offer bean. With remainingMs 1200 and
            // windowMs 5000 an opponent's animation runs 1.2 s; with remainingMs 0 it falls back
            // to 5 s.
            var offerBean = new SqueezeOfferBean
            {
                riverCard = restoreBean.riverCard,
                squeezerName = restoreBean.squeezerName,
                // Prefer remainingMs over windowMs so the countdown renders the time left
                windowMs = restoreBean.remainingMs > 0 ? restoreBean.remainingMs : restoreBean.windowMs
            };
            OnSqueezeOffer(offerBean);
        }
        
        // Turn data aimed at this user takes precedence over the copy sent to others, and at most
        // one turn is shown.
        if ((initBean.userTurnResponseData ?? initBean.userTurnResponseDataToOthers) is {} userTurnBean)
        {
            ShowUserTurn(userTurnBean);
        }

        if (initBean.gameInitResponseData is not null)
        {
            // When the local user is not in the hand, only opponents get dealt cards here,
            // NumberOfCards each.
            if (!GameState.IsCurrentPlayerPlaying())
            {
                HoleCards.Instance.DistributeCardsAmongOpponents(TableDataManager.NumberOfCards);
            }

            var dealerCardsBean = new DealerCardsBean
            {
                dealerCards = initBean.gameInitResponseData.dealerCards,
                dealerCardsRit = initBean.gameInitResponseData.dealerCardsRit,
                dealerCardsDoubleBoard = initBean.gameInitResponseData.dealerCardsDoubleBoard
            };
            // The board is rebuilt from the snapshot's boards, including the run-it-twice and
            // double-board ones, with the init flag set.
            BoardCards.Instance.OpenTableCards(dealerCardsBean, isFromTableInit: true);
        }

        if (initBean.playerInfoResponseData is not null)
        {
            // The user's own hole cards are restored first, then the hand strength and extra timer
            // that depend on them.
            var holeCardsBean = new HoleCardsBean
            {
                holeCards = initBean.playerInfoResponseData.playerCards,
            };
            HoleCards.Instance.DealHoleCards(holeCardsBean, true);

            if (initBean.playerInfoResponseData.userBestHand is not null)
            {
                var handStrengthBean = new HandStrengthBean
                {
                    userBestHand = initBean.playerInfoResponseData.userBestHand,
                    userBestHandDoubleBoard = initBean.playerInfoResponseData.userBestHandDoubleBoard
                };

                UserAction.Instance.ShowHandStrength(handStrengthBean);
            }

            // A negative extraHandTime hides the extra timer. Otherwise preflop shows
            // extraTimePreflop and later streets show extraHandTime.
            if (initBean.playerInfoResponseData.extraHandTime >= 0)
            {
                var extraTime = GameState.IsPreFlop()
                    ? initBean.playerInfoResponseData.extraTimePreflop
                    : initBean.playerInfoResponseData.extraHandTime;
                playersComponent.extraTimerComponent.Show(extraTime.ToString());
            }
        }

        if (initBean.showHoleCardResponseData?.userCardListMap is not null)
        {
            foreach (var userCardListMap in initBean.showHoleCardResponseData.userCardListMap)
            {
                // Server seat ids start at 1 and component indexes at 0, so seatId 3 maps to index
                // 2. Seats with no component are skipped.
                var playerComponent = playersComponent.GetPlayerBySeatNo(userCardListMap.seatId - 1);

                if (playerComponent == null) continue;
                
                playerComponent.HideStatusBadge();

                // The user's own cards were already dealt from playerInfoResponseData, so only
                // opponents' showdown cards are revealed here.
                if (!string.Equals(TableDataManager.UserName, playerComponent.infoUsername))
                {
                    playerComponent.dealCardsComponent.RevealHoleCardsForFinalShowdown(userCardListMap.cards);
                }
            }
        }

        if (initBean.advanceActionResponseData is not null)
        {
            // The advance action options are restored before the saved selection, so the selection
            // applies to the options just set.
            UserAction.Instance.UpdateAdvanceAction(initBean.advanceActionResponseData);
            UserAction.Instance.UpdateAdvanceActionSelection(initBean.advanceActionResponseData.advanceActionId);
        }

        if (initBean.potInfoResponseData is not null)
        {
            // OnSplashAnimEnd fires before the pot update whenever a splash drop amount is
            // positive, ending any splash effect at once instead of replaying it.
            if (initBean.potInfoResponseData.splashPotDropAmount > 0)
            {
                AppLevelEvents.OnSplashAnimEnd?.Invoke();
            }

            Chips.Instance.UpdatePotInfo(initBean.potInfoResponseData, true);
        }

        // dealerSeatId is also 1-based, so 1 maps to index 0. A value of 0 or missing game data
        // shows no dealer icon.
        if ((initBean.gameInitResponseData?.dealerSeatId ?? 0) > 0)
        {
            HoleCards.Instance.ShowDealerIcon(initBean.gameInitResponseData.dealerSeatId - 1);
        }

        if (initBean.evChopMessageResponseData is not null)
        {
            Messages.Instance.ShowMessage(initBean.evChopMessageResponseData);
        }

        if (initBean.evChopResponseData is not null)
        {
            UserAction.Instance.UpdateEvCashOut(initBean.evChopResponseData.evChopActionResponseData);
            // Players' EV chop decisions are shown only when the processed list has at least one
            // entry.
            if (initBean.evChopResponseData.processedEvChopPlayersList is not null &&
                initBean.evChopResponseData.processedEvChopPlayersList.Count > 0)
            {
                UserAction.Instance.ShowEVChopDecisionOnPlayer(
                    initBean.evChopResponseData.processedEvChopPlayersList);
            }
        }

        if (initBean.interactiveRitOptionsResponseData != null)
        {
            UserAction.Instance.ShowInteractiveRITOption(initBean.interactiveRitOptionsResponseData);
        }

        if (initBean.interactiveRitMessageResponseData != null)
        {
            UserAction.Instance.ShowInteractiveRITMessageOnInit(initBean.interactiveRitMessageResponseData);
        }

        // Auto post big blind applies to cash tables only, and only when the server says to show
        // it.
        if (initBean.autoPostBBResponseData is { showAutoPostBB: true } && !TableDataManager.IsTourney)
        {
            PlayerSeatingControl.Instance.TogglePostBlindButton(initBean.autoPostBBResponseData);
        }

        // Straddle follows the room flag. Run it twice is offered only on cash tables that are not
        // all-in-or-fold and whose room enables it.
        tableOptionsController.ShowStraddleAndRITOptions(initBean.roomProperties?.isStraddle ?? false,
            (initBean.roomProperties?.isRit == true) && !TableDataManager.IsTourney && !TableDataManager.IsAllInFold());

        if (initBean.straddleResponseData is not null)
        {
            tableOptionsController.UpdateStraddleToggle(initBean.straddleResponseData.straddle);
        }

        if (initBean.runItTwiceResponseData is not null)
        {
            tableOptionsController.UpdateRunItTwiceBtnToggle(initBean.runItTwiceResponseData.runItTwice);
        }

        if (initBean.sitoutResponseData is not null)
        {
            tableOptionsController.UpdateSitoutToggle(initBean.sitoutResponseData.sitOutMap.sitOutNextHand);
            tableOptionsController.UpdateSitOutAllTablesNextHandToggle(initBean.sitoutResponseData.sitOutMap.sitOutAllClusters);
            tableOptionsController.UpdateSitOutAllTablesNextBBToggle(initBean.sitoutResponseData.sitOutMap.sitOutAllNextBB);
            // Tournament options are refreshed only when the room's game type string is exactly
            // "Tournament".
            if (initBean.roomProperties.gameType == "Tournament")
            {
                tableOptionsController.UpdateTournamentOptions();
            }
        }

        if (initBean.waitingListResponseData is not null)
        {
            UpdateWaitingList(initBean.waitingListResponseData);
        }
        
        if (TableDataManager.IsTourney)
        {
            TournamentEvents.Instance.ShowTourneyDetails();

            if (initBean.breakData != null)
                TournamentEvents.Instance.ShowTournamentBreak(initBean.breakData);

            if (initBean.handForHandTournamentResponseData is not null)
            {
                TournamentEvents.Instance.HandleHandForHand(initBean.handForHandTournamentResponseData);
            }

            // The deal button is shown only when the server offers it and the local user is
            // seated.
            TournamentEvents.Instance.ToggleDealButton(GameState.CurrentPlayerSeated && initBean.dealButton is true);
            if (initBean.RebuyTimerResponseData is not null)
            {
                TournamentEvents.Instance.ShowRebuyModal(initBean.RebuyTimerResponseData);
            }

            // When a deal is running, seated users also fetch the deal details. Every viewer,
            // spectators included, gets the deal status message with its start and acceptance
            // times.
            if (initBean.dealInfoSpectatorResponseData is { isDealRunning: true })
            {
                if (GameState.CurrentPlayerSeated)
                {
                    DealMakingHandler.GetDetails();
                }

                var dealTournamentMessageBeanForSpectator = new TournamentMessageBean
                {
                    messageID = TourneyGameMessages.dealStatus,
                    dealStartTime = initBean.dealInfoSpectatorResponseData.dealStartTime,
                    dealAcceptanceTime = initBean.dealInfoSpectatorResponseData.dealAcceptanceTime
                };
                TournamentEvents.Instance.ShowTournamentMessage(dealTournamentMessageBeanForSpectator);
            }

            // A table paused for merging and balancing shows the paused popup again after a
            // reconnect.
            if (initBean.commonTournamentResponseData is { isPausedForMergeAndBalance: true })
            {
                TournamentComponents.TournamentGenericPopup.Instance.ShowPopup(TournamentComponents.TournamentPopupType.TournamentPaused,
                    LanguageModule.GetTranslatedValue(AppStringKey.TournamentConstant_TablePausedForBalancing));
            }

            if(initBean.tournamentGameSettingResponseData != null)
            {
                tableOptionsController.UpdateAutoRebuyToggle(initBean.tournamentGameSettingResponseData.autoRebuyEnabled);
            }

            if (TableDataManager.IsMultiDayQualifierTable())
            {
                // Multi-day qualifier tables fetch data for their parent tournament by its id.
                LobbyApiRequestManager.FetchParentSattyData(new FetchParentSattyDataParams(TableDataManager.TourneyRoomProperties.tournamentId.ToString()));
            }
            
            if (initBean.mysteryBountyNotif != null)
            {
                TournamentEvents.Instance.ShowTournamentMessage(initBean.mysteryBountyNotif);
            }

            BridgeEventManager.SendPrizeListRequest();
            BridgeEventManager.SendRankListRequest();
            
            // Only a toggleTablePause message from the snapshot is shown.
            CheckTableIsPaused(initBean.pausedTournamentResponseData);
        }

        // From here the table counts as initialised. New events reaching HandleEvent go straight
        // to ProcessEvent, and the reload guard is released.
        Data.Instance.enableAnimations = true;
        GameState.GameHandId = initBean.gameHandId;
        GameState.TableInitialised = true;
        _sceneInitialised = true;
        loaderComponent.ToggleLoader(false, AppStringKey.Common_LoadingLabel);
        GameState.isSceneReloading = false;
        // GameState holds the first-load time across scene reloads, so it is written only on the
        // very first complete init and reconnect durations stay measured from it.
        if (GameState._tableInitialLoadedTimeStamp.Equals(DateTime.MinValue))
        {
            GameState._tableInitialLoadedTimeStamp = DateTime.Now;
        }

        // Runs after the first-load timestamp is set, so it has a valid start time.
        SendGaEventForTableReconnected();

        tableMenuController.UpdateIcons();
        
        if (initBean.bombpotResponseData is not null)
        {
            AppLevelEvents.OnBombThePotInit?.Invoke(initBean.bombpotResponseData);
        }
        
        // Without dynamic properties the splash bonus and the splash-the-pot toggle are left as
        // they were.
        if (initBean.gameDynamicPropertiesResponseData == null)
        {
            UnityLogger.Instance.Warn("Init Bean GameDynamicProperties is null");
        }
        else
        {
            TableDataManager.SplashSharedBonusPercentage = initBean.gameDynamicPropertiesResponseData.splashSharedBonusPercentage;
            AppLevelEvents.OnToggleSplashThePotAction?.Invoke(initBean.gameDynamicPropertiesResponseData.isSplashThePotEnabled);
        }

        gameTableRulesComponent.ShowInfoPopupsBasedOnPriority();
        // Written just before the replay, because ReconcileUIState compares queued hand ids
        // against it.
        gameHandIdInInit = initBean.gameHandId;

        // Queued events are replayed on top of the finished snapshot; they are not put back
        // through the pre-init queue.
        ProcessQueuedEvents();
        
        ScriptReferenceManager.Instance.LeaderBoardGamification.ShowLeaderBoardIcon();

        if (initBean.tournamentStartTimerResponseData is not null)
        {
            TournamentEvents.Instance.TournamentCountDown.ShowPopup(initBean.tournamentStartTimerResponseData.countDownTime);
        }

        // Window focus is taken last, on this path and on the stale-snapshot retry path.
        WindowController.Instance.Focus();
    }

    /// <summary>
    /// Marks the table chat as unread when a spectator chat message arrives
    /// Does nothing when the spectator chat window is disabled, when the message is not spectator chat, or when spectator chat is muted
    /// </summary>
    private void MarkSpectatorChatUnread(ChatBean chatBean)
    {
        if (chatBean == null)
        {
            return;
        }

        if (TableDataManager.AppStaticConfig?.ChatConfig?.TableChatWindowEnabled != true)
        {
            return;
        }

        // A message counts as spectator chat when it is flagged as spectator or comes from a
        // negative seat id such as -1.
        var isSpectatorMessage = chatBean.isSpectator == true || chatBean.seatId < 0;
        if (!isSpectatorMessage)
        {
            return;
        }

        var settings = UserPrefs.GetChatSettings(TableDataManager.UserName);
        if (settings.muteSpectator || settings.muteAllChats)
        {
            return;
        }

        // Own echo does not count as an unread message
        if (chatBean.userName == TableDataManager.UserName || chatBean.userName == "You")
        {
            return;
        }

        // Marks chat unread only after every filter passed: window enabled, spectator message, not
        // muted, not the user's own echo.
        tableMenuController.OnSpectatorChatReceived();
    }

    /// <summary>
    /// Clears the previous hand from the table and from state before the next hand. Recording the
    /// reset hand id here also stops HandleEvent and ReconcileUIState from faking further resets.
    /// </summary>
    private void ResetTable(ResetBean resetBean)
    {
        // Loaded resources are released first, and a memory cleanup pass runs at the very end.
        ResourceLoader.UnloadAllResources();
        gameHandIdInResetEvent = resetBean.gameHandId;

        playersComponent.HideCardPeakComp();
        TableDataManager.isBombpotHand = false;
        TableDataManager.IsBombPotInducesDoubleBoardHand = false;

        AppLevelEvents.OnTableReset?.Invoke();
        Winner.Instance.ResetWinners();
        playersComponent.ResetBoardCards();
        bankChipsComponent.Reset();
        chatPanelComponent.RemoveErrorMessages();
        playersComponent.preflopExtraTimerComponent.ToggleVisibility(false);

        // Each seat's component is cleared: coroutines, position, chips, cards, timer, dealer
        // icon, winner and hand strength displays, badge and blackout. Empty seats are skipped.
        foreach (var playerComponent in playersComponent.playerComponents)
        {
            if (playerComponent == null) continue;
            playerComponent.StopAllCoroutines();
            playerComponent.SetToStartParentTransform();
            playerComponent.userChipsComponent.Reset();
            playerComponent.HideWinPercentage();
            playerComponent.dealCardsComponent.Reset();
            playerComponent.HideTimer();
            playerComponent.HideDealerIcon();
            playerComponent.HideWinner();
            playerComponent.handStrengthMeter.HideWinnerHandStrength();
            playerComponent.handStrengthMeter.ResetDataAndHighlight();
            playerComponent.handStrengthMeter.HideAndReset();
            playerComponent.HideStatusBadge();
            playerComponent.RemoveBlackoutForPlayingUsers();
        }

        if(!playersComponent.CurrentDealer.IsNull())
            playersComponent.CurrentDealer.HideDealerIcon();
        playerButtonsController.ToggleStraddlePanel(false);
        // GameState.Reset runs after the components are cleared.
        GameState.Reset();
        playersComponent.ToggleSpotLightLayer(false);
        // A hand that loaded the mega splash theme gets the table theme reloaded, and the flag is
        // cleared for the next hand.
        if (TableDataManager.IsMegaSplashThemeLoaded)
        {
            ThemeComponent.LoadTableTheme();
        }

        TableDataManager.IsMegaSplashThemeLoaded = false;
        MemoryCleanupManager.Instance.EvaluateAndCleanup();
    }

    private void AutoQuitTable(TableQuitBean tableQuitBean)
    {
        UnityLogger.Instance.Log($"Server:: Auto Quit Table, reason: {tableQuitBean.code}");
        // Reason codes not listed here are only logged, and the table stays as it is.
        switch (tableQuitBean.code)
        {
            case TableQuitReason.table_closed:
            case TableQuitReason.user_not_seated_but_reserved_seat:
                loaderComponent.ToggleLoader(false, AppStringKey.Common_LoadingLabel);
                // A closed table or an unseated user holding a reserved seat gets the loader
                // hidden and the closed popup shown.
                tableClosedPopupComponent.TogglePopup(true);
                break;
            case TableQuitReason.user_removed_by_admin:
                // Removal by an admin quits straight to the lobby without showing a popup.
                QuitManager.Quit(gotoMaintainancePopup: false, gotoLobby: true, incrementCtaOnBackToTable:true);
                break;
            case DueToSpectatorIdle:
                ShowSpectatorRemovedPopup(
                    AppStringKey.SpectatorGuard_IdleRemovedTitle,
                    AppStringKey.SpectatorGuard_IdleRemovedDescription);
                break;
            case DueToMaxJoinedRooms:
                ShowSpectatorRemovedPopup(
                    AppStringKey.SpectatorGuard_TableLimitTitle,
                    AppStringKey.SpectatorGuard_TableLimitDescription);
                break;
        }
    }

    /// <summary>
    ///     Server removed this joined user (auto-quit, reason 12 idle or 13 max concurrent tables).
    ///     Close the table for this device, ignore the queued live events, and show the
    ///     screen full popup with a Close that quits this device to lobby.
    /// </summary>
    private void ShowSpectatorRemovedPopup(AppStringKey title, AppStringKey description)
    {
        UnityLogger.Instance.LogWithFunctionName(
            $"Table closed by server spectator guard, initialised: {_sceneInitialised}, queued events dropped: {_eventQueue.Count}");

        loaderComponent.ToggleLoader(false, AppStringKey.Common_LoadingLabel);
        // Setting TableInitialised together with _isTableClosedByLoaderError stops the queueing in
        // HandleEvent. Later events are then dropped by the loader-error check, and a later
        // table-init returns at the _isTableClosedByLoaderError check in TableInit.
        GameState.TableInitialised = true;
        _isTableClosedByLoaderError = true;
        ClearEventQueue();

        // Only a table this scene actually built needs clearing. A scene that never finished init
        // has nothing on screen to hide.
        if (_sceneInitialised)
        {
            ClearTable();
        }

        PopupManager.ShowPopUp(new PopupData
        {
            Title = title,
            Description = description,
            PrimaryButton = AppStringKey.PopupConstant_Close
        }, () => QuitManager.Quit(gotoMaintainancePopup: false, gotoLobby: true, incrementCtaOnBackToTable: true));
    }

    private void HandleTableLoaderError(LoaderAndErrorBean loaderAndErrorBean)
    {
        switch (loaderAndErrorBean.Code)
        {
            case LoadingErrorCode.INIT_DATA_TIMEOUT:
                // An init data timeout only retries init.
                TableInitHandler.TableInit();
                break;
            // 20 - SEAT_INFO_TIMEOUT, 22 - INVALID_ROOM_CODE
            case LoadingErrorCode.SEAT_INFO_TIMEOUT:
            case LoadingErrorCode.INVALID_ROOM_CODE:
                UnityLogger.Instance.LogWithFunctionName($"Table closed by loader error: {loaderAndErrorBean.Code}, queued events dropped: {_eventQueue.Count}");
                // Closes the table the same way as a spectator removal, using the same flags,
                // except that the closed popup is shown instead.
                loaderComponent.ToggleLoader(false, AppStringKey.Common_LoadingLabel);
                GameState.TableInitialised = true;
                _isTableClosedByLoaderError = true;
                ClearEventQueue();
                tableClosedPopupComponent.TogglePopup(true);
                break;
            // error code 500 indicates that heartbeat timeout. so user will seek to attempt
            case LoadingErrorCode.USER_PING_DROP:
                // A ping drop reloads the scene unless the nav-bar path already flagged and
                // reloaded it. Either way the flag ends up cleared, so a second drop event reloads
                // again.
                if (!_isPingDropped)
                {
                    TableDataManager.ReloadingSceneTextKey = AppStringKey.Common_ReconnectingLabel;
                    ReloadCurrentScene();
                }
                _isPingDropped = false;
                break;

            // 498 indicates pb_client reconnection that means from background to foreground
            case LoadingErrorCode.USER_PING_CHECK:
                // On a ping check after a flagged drop, init is retried once and the flag is
                // cleared. Without the flag, nothing happens.
                if (_isPingDropped)
                {
                    TableInitHandler.TableInit();
                    _isPingDropped = false;
                }
                break;

            // 499 indicates, user started reconnection from nav bar
            case LoadingErrorCode.USER_PING_DROP_OPEN_LOBBY:
                _isPingDropped = true;
                TableDataManager.ReloadingSceneTextKey = AppStringKey.Common_ReconnectingLabel;
                // The disconnect time is recorded here, and SendGaEventForTableReconnected reports
                // it after the next complete init.
                GameState._tableDisconnectedTimeStamp = DateTime.Now;
                ReloadCurrentScene();
                break;
            case LoadingErrorCode.ROOM_CLOSED_SOON:
                break;
        }

        // The numeric code is stored for every loader error, including codes that no case above
        // handles.
        GameState.loaderErrorCode = (int)loaderAndErrorBean.Code;
    }
    
    /// <summary>
    /// The entry point for live events, checked in this order: drop on a destroyed or unloading
    /// handler, queue before init, drop on an errored table, fake a missed reset, then dispatch.
    /// </summary>
    public void HandleEvent(IBaseUpdateEvent updateEvent)
    {
        // Unity's overloaded == treats a destroyed component as null, so events delivered to a
        // destroyed handler are logged and dropped.
        if (this == null)
        {
            UnityLogger.Instance.LogWithFunctionName($"Dropped {updateEvent.EventName} on destroyed table handler");
            return;
        }

        // During unload only table-init is dropped. Other events still run against the outgoing
        // scene.
        if (_isSceneUnloading && updateEvent.EventName == "table-init")
        {
            UnityLogger.Instance.LogWithFunctionName($"Dropped {updateEvent.EventName} on unloading table scene");
            return;
        }

        if (!GameState.TableInitialised && !_eventsAllowedBeforeInit.Contains(updateEvent.EventName))
        {
            lock (_eventQueue)
            {
                // Only the newest event of each name is kept. A second table-show-user-turn
                // removes the first and is appended at the end of the queue.
                var existingEventIndex = _eventQueue.FindIndex(item => item.EventName == updateEvent.EventName);
                if (existingEventIndex >= 0)
                {
                    _eventQueue.RemoveAt(existingEventIndex);
                }

                // A newer gameHandId arriving pre-init means the open hand ended; drop the queue
                // so the new hand does not play back on top of the ended one
                if (!string.IsNullOrEmpty(latestEventGameHandId))
                {
                    // Queued hand "200" followed by an event for "201" empties the queue before
                    // the new event is added. An event without a parsable hand id parses to 0 and
                    // never triggers a clear.
                    long.TryParse(latestEventGameHandId, out var queuedGameHandIdLong);
                    long.TryParse((updateEvent.Data as BaseBean)?.gameHandId, out var eventGameHandIdLong);
                    if (queuedGameHandIdLong < eventGameHandIdLong)
                    {
                        ClearEventQueue();
                    }
                }

                _eventQueue.Add(updateEvent);
                // The queue's hand id always follows the last queued event. If that event's data
                // is not a BaseBean, the id becomes null and the next clear check is skipped.
                latestEventGameHandId = (updateEvent.Data as BaseBean)?.gameHandId;
            }

            return;
        }

        if (_isTableClosedByLoaderError && !_eventsAllowedBeforeInit.Contains(updateEvent.EventName))
        {
            UnityLogger.Instance.LogWithFunctionName($"Dropped {updateEvent.EventName} on errored table");
            return;
        }

        // Applies only after an init and before any reset has been recorded. With init hand 300
        // and an event for hand 301, ResetTable runs with hand 300 before the event is shown.
        // After that, gameHandIdInResetEvent holds "300", so the check stops firing.
        if (gameHandIdInResetEvent == "" && gameHandIdInInit != "")
        {
            long.TryParse(gameHandIdInInit, out var initGameHandIdLong);
            long.TryParse((updateEvent.Data as BaseBean)?.gameHandId, out var eventGameHandIdLong);
            
            //This condition trying to mimic the reset events for the events that were not received because disconnection or any other error
            //If one gets triggered we still relay on the Reconcile function to make sure we are in sync
            if (eventGameHandIdLong > 0)
            {
                // A seats update saying no game has started also counts as a missed reset, even
                // for the same hand.
                if (initGameHandIdLong < eventGameHandIdLong || (updateEvent.EventName == "table-seats-update" && (updateEvent.Data as SeatInfoBean)?.isGameStarted == false))
                {
                    var timestamp = (updateEvent.Data as BaseBean)?.initTimeStamp;
                    var resetBean = new ResetBean
                    {
                        gameHandId = gameHandIdInInit,
                        initTimeStamp = timestamp,
                        timestamp = timestamp
                    };
                    ResetTable(resetBean);
                }
            }
        }

        ProcessEvent(updateEvent);
    }

    /// <summary>
    /// Reached only from server-lag-value before init. Unloading scenes and lag values above 700
    /// are skipped. After a flagged ping drop, init is retried without counting. Otherwise the
    /// retries are counted: counts 0, 1 and 2 each retry, and from 3 on lag events do nothing until
    /// a complete init resets the count.
    /// </summary>
    private void CheckIfTableIsInitialisedAfterReconnection(LagValueBean lagValueBean)
    {
        UnityLogger.Instance.LogWithFunctionName($"ping drop? {_isPingDropped}, retry Count: {_initDataFetchRetryCount}, scene unloading: {_isSceneUnloading}");
        if (_isSceneUnloading)
        {
            return;
        }
        
        if (lagValueBean.lagValue > 700)
        {
            return;
        }

        if (_isPingDropped || _initDataFetchRetryCount < 3)
        {
            TableInitHandler.TableInit();
            if (!_isPingDropped)
            {
                _initDataFetchRetryCount++;
            }

            _isPingDropped = false;
        }
    }

    /// <summary>
    /// Static, so reconciliation is serialised across every handler instance, not only this one.
    /// </summary>
    private readonly static object reconcilationLock = new object();

    /// <summary>
    /// Applies the same missed-reset rule as HandleEvent to one queued event. Nothing happens when
    /// a reset was already recorded, when no init happened, or when the event carries no positive
    /// hand id.
    /// </summary>
    private void ReconcileUIState(IBaseUpdateEvent updateEvent)
    {
        lock (reconcilationLock)
        {
            if (!string.IsNullOrEmpty(gameHandIdInResetEvent) || gameHandIdInInit == "")
            {
                return;
            }

            long.TryParse(gameHandIdInInit, out var initGameHandIdLong);
            long.TryParse((updateEvent.Data as BaseBean)?.gameHandId, out var eventGameHandIdLong);
            
            if(eventGameHandIdLong <=0)
            {
                return;
            }

            if (initGameHandIdLong < eventGameHandIdLong || (updateEvent.EventName == "table-seats-update" && (updateEvent.Data as SeatInfoBean)?.isGameStarted == false))
            {
                UnityLogger.Instance.LogWithFunctionName($"Reset Event Issue - {gameHandIdInInit} {eventGameHandIdLong}");
                var timestamp = (updateEvent.Data as BaseBean)?.initTimeStamp;
                var resetBean = new ResetBean
                {
                    gameHandId = gameHandIdInInit,
                    initTimeStamp = timestamp,
                    timestamp = timestamp
                };
                ResetTable(resetBean);
            }
        }
    }

    /// <summary>
    /// The first pass reconciles only against the first queued event that has a parsable
    /// initTimeStamp at or after the init's. The second pass replays every such event in queue
    /// order. Events without a parsable stamp, or stamped earlier, are discarded by the final
    /// Clear. With init stamp 1000 and queued stamps 990, 1005, none and 1010, reconciliation uses
    /// 1005, and 1005 and 1010 are processed.
    /// </summary>
    private void ProcessQueuedEvents()
    {
        lock (_eventQueue)
        {
            // If the init stamp does not parse, no queued event is filtered out by time; only
            // events with a parsable stamp of their own are kept.
            var hasInitTimestamp = long.TryParse(timeStampInInit, out var initTimeStamp);
            
            //Load the UI first to capture the events will fly out with every update in the seat info response
            for (int loop = 0; loop < _eventQueue.Count; loop++)
            {
                var updateEvent = _eventQueue[loop];
                var timestampStr = (updateEvent.Data as BaseBean)?.initTimeStamp;
                if (!string.IsNullOrEmpty(timestampStr) && long.TryParse(timestampStr, out var timestamp))
                {
                    if (!hasInitTimestamp || timestamp >= initTimeStamp)
                    {
                        // A reset that already happened makes reconciliation unnecessary, so the
                        // scan stops without it.
                        if (!string.IsNullOrEmpty(gameHandIdInResetEvent))
                        {
                            break;
                        }

                        ReconcileUIState(updateEvent);
                        break;
                    }
                }
            }

            for (int loop = 0; loop < _eventQueue.Count; loop++)
            {
                var updateEvent = _eventQueue[loop];
                var timestampStr = (updateEvent.Data as BaseBean)?.initTimeStamp;
                if (!string.IsNullOrEmpty(timestampStr) && long.TryParse(timestampStr, out var timestamp))
                {
                    if (!hasInitTimestamp || timestamp >= initTimeStamp)
                    {
                        ProcessEvent(updateEvent);
                    }
                }
            }

            // The queue is emptied whether or not its events were replayed, so nothing survives
            // into the next init.
            _eventQueue.Clear();
        }
    }

    /// <summary>
    /// Drops the queued events
    /// </summary>
    private void ClearEventQueue()
    {
        lock (_eventQueue)
        {
            _eventQueue.Clear();
        }
    }

    /// <summary>
    /// Dispatches by exact event name, and unknown names fall through silently. Data is cast with
    /// as, so a payload of the wrong type reaches the handler as null; a few cases pattern-match
    /// instead and skip.
    /// </summary>
    private void ProcessEvent(IBaseUpdateEvent updateEvent)
    {
        if (updateEvent == null)
        {
            UnityLogger.Instance.Log("WARNING ProcessEvent : updateEvent is null");
            return;
        }

        if (updateEvent.Data == null)
        {
            UnityLogger.Instance.Log("WARNING ProcessEvent : eventData is null for Event name -> " + updateEvent.EventName);
            return;
        }

        switch (updateEvent.EventName)
        {
            case "table-init":
                TableInit(updateEvent.Data as InitBean);
                break;
            case "table-game-ready":
                TournamentEvents.Instance.GameReady(updateEvent.Data as GameReadyBean);
                break;
            case "table-game-start":
                {
                    UnityLogger.Instance.Log("Server:: Game Started");

                    HoleCards.Instance.GameStart(updateEvent.Data as GameStartBean);
                    // Deal details are fetched whenever the start event offers a deal, but the
                    // deal button is shown only to seated users.
                    if((updateEvent.Data as GameStartBean)?.dealButton == true)
                    {
                        DealMakingHandler.GetDetails();
                    }

                    TournamentEvents.Instance.ToggleDealButton(GameState.CurrentPlayerSeated && (updateEvent.Data as GameStartBean)?.dealButton == true);
                    TournamentEvents.Instance.HidePauseTournamentMessage();
                    break;
                }
            case "table-seats-update":
                UnityLogger.Instance.LogWithFunctionName($"MIN VPIP DATA SeatInfoBean: {JsonConvert.SerializeObject(updateEvent.Data, Newtonsoft.Json.Formatting.Indented)}");
                SeatInfo.Instance.UpdateSeats(updateEvent.Data as SeatInfoBean);
                break;
            case "table-player-extra-timer":
                UserAction.Instance.ToggleExtraTimer(updateEvent.Data as PlayerInfoBean);
                break;
            case "table-open-cards-open":
                BoardCards.Instance.OpenTableCards(updateEvent.Data as DealerCardsBean);
                break;
            case "table-squeeze-offer":
                OnSqueezeOffer(updateEvent.Data as SqueezeOfferBean);
                break;
            case "table-squeeze-reveal":
                OnSqueezeReveal(updateEvent.Data as SqueezeRevealBean);
                break;
            case "table-deal-cards-deal-cards":
                HoleCards.Instance.DealHoleCards(updateEvent.Data as HoleCardsBean);
                break;
            case "table-update-pot-info":
                // Board positions are refreshed before the pot chips are updated.
                playersComponent.UpdateBoardPositions();
                Chips.Instance.UpdatePotInfo(updateEvent.Data as PotInfoBean);
                break;
            case "table-show-user-turn":
                ShowUserTurn(updateEvent.Data as UserTurnBean);
                break;
            case "table-user-action":
                UserAction.Instance.UpdateUserAction(updateEvent.Data as SeatActionBean);
                break;
            case "table-player-advance-action":
                UserAction.Instance.UpdateAdvanceAction(updateEvent.Data as AdvanceActionBean);
                break;
            case "table-rabbit-cards":
                BoardCards.Instance.HandleRabbitCards(updateEvent.Data as RabbitRunCardsBean);
                break;
            case "table-show-winners":
                Winner.Instance.ShowWinners(updateEvent.Data as WinnerInfoBean);
                UserAction.Instance.HideEVChopDecisionOnPlayer();
                break;
            case "table-win-percentage":
            case "table-win-percentage-double-board":
                // Single and double board win percentages share one handler, and the event name
                // sets the double-board flag.
                Winner.Instance.ShowWinPercentage(updateEvent.Data as WinningPercentageBean, updateEvent.EventName == "table-win-percentage-double-board");
                break;
            case "table-reveal-cards":
                HoleCards.Instance.RevealCardsFinalShowdown(updateEvent.Data as RevealCardsBean);
                break;
            case "table-show-users-reveal-cards":
                HoleCards.Instance.UserSelectedRevealCards(updateEvent.Data as ShowCardsBean);
                break;
            case "table-reset":
                ResetTable(updateEvent.Data as ResetBean);
                break;
            case "table-user-profit-loss":
                GameModal.Instance.ShowProfitLossData(updateEvent.Data as UserProfitLossBean);
                break;
            case "table-chat-message":
                var chatBean = updateEvent.Data as ChatBean;
                // The chat message is shown first, then checked for spectator unread marking.
                GameModal.Instance.ShowChatMessage(chatBean);
                MarkSpectatorChatUnread(chatBean);
                break;
            case "table-chat-viewing":
                if (updateEvent.Data is not TableChatViewingBean chatViewingBean) break;
                tableMenuController.SetChatWindowViewing(chatViewingBean.isViewing);
                break;
            case "table-buy-in-open":
                UnityLogger.Instance.Log("Server:: Opened Buy In Popup");
                var tempReserveSeatBean = updateEvent.Data as ReserveSeatBean;
                UnityLogger.Instance.LogWithFunctionName($"MIN VPIP DATA ReserveSeatBean: {JsonConvert.SerializeObject(updateEvent.Data, Newtonsoft.Json.Formatting.Indented)}");
                // OnReserveSeat is raised before the buy-in modal opens, with the same bean.
                AppLevelEvents.OnReserveSeat?.Invoke(tempReserveSeatBean);
                GameModal.Instance.ShowBuyInModal(tempReserveSeatBean);
                break;
            case "table-take-seat":
                GameModal.Instance.HandleTakeSeatResponse(updateEvent.Data as TakeSeatBean);
                break;
            case "table-top-up":
                UnityLogger.Instance.Log("Server:: Top Up Request Received");
                NotificationHandler.ShowTopUpNotification(updateEvent.Data as TopupBean);
                break;
            case "table-top-up-open":
                UnityLogger.Instance.Log("Server:: Opened Top Up Popup");
                GameModal.Instance.ShowTopUpModal(updateEvent.Data as TopUpLoadBean);
                break;
            case "table-post-blinds":
                PlayerSeatingControl.Instance.TogglePostBlindButton(updateEvent.Data as AutoPostBbBean);
                break;
            case "table-emoji-show":
                Emoji.Instance.ShowEmoji(updateEvent.Data as EmojiBean);
                break;
            case "table-throw-objects-show":
                Emoji.Instance.ShowThrowable(updateEvent.Data as ThrowableBean);
                break;
            case "table-straddle-button":
                PlayerSeatingControl.Instance.Straddle(updateEvent.Data as StraddleBean);
                break;
            case "table-waiting-list":
                UpdateWaitingList(updateEvent.Data as JoinWaitListBean);
                UnityLogger.Instance.LogWithFunctionName($"MIN VPIP DATA JoinWaitListBean: {JsonConvert.SerializeObject(updateEvent.Data, Newtonsoft.Json.Formatting.Indented)}");
                break;
            case "table-sit-out":
                PlayerSeatingControl.Instance.HandleSitOut(updateEvent.Data as SitOutBean);
                break;
            case "auto-quit-table":
                AutoQuitTable(updateEvent.Data as TableQuitBean);
                break;
            case "table-player-hand-strength-meter-show":
                UserAction.Instance.ShowHandStrength(updateEvent.Data as HandStrengthBean);
                break;
            case "auto-buy-out-enabled":
                UnityLogger.Instance.Log("Server:: Auto Buy Out Enabled");
                GameModal.Instance.HandleEnabledAutoBuyOut(updateEvent.Data as OffloadChipsBean);
                break;
            case "update-remove-chips":
                GameModal.Instance.HandleRemoveChips(updateEvent.Data as RemoveChipsBean);
                break;
            case "update-top-up-arrow":
                UnityLogger.Instance.Log("Server:: Update Top Up Arrow");
                GameModal.Instance.UpdateTopUpArrow(updateEvent.Data as TransactionWinningBean);
                break;
            case "offload-chips-eligibility-message":
                UnityLogger.Instance.Log("Server:: Offload Chips Eligibility Message");
                NotificationHandler.ShowOffloadChipsEligibleNotification(updateEvent.Data as OffloadChipsMessageBean);
                break;
            case "show-message":
                Messages.Instance.ShowMessage(updateEvent.Data as MessageBean);
                break;
            case "shared-splash-details":
                ScriptReferenceManager.Instance.SplashWinnerAnimation.DistributeSplashPrizeToPlayers(updateEvent.Data as SplashInfoSharedBonusBean);
                break;
            case "splash-the-pot":
                splashThePotComponent.SplashPot(updateEvent.Data as SplashThePotBean);
                break;
            case "mega-splash":
                splashThePotComponent.MegaSplash(updateEvent.Data as MegaSplashBean);
                break;
            case "game-dynamic-properties":
                splashThePotComponent.UpdateGameDynamicProperties(updateEvent.Data as GameDynamicPropertiesBean);
                break;
            case "table-user-balance":
                GameModal.Instance.ShowWaitListBuyInModal(updateEvent.Data as UserBalanceBean);
                break;
            case "table_loader_error":
                UnityLogger.Instance.Log("Server:: Table Loader Error");
                HandleTableLoaderError(updateEvent.Data as LoaderAndErrorBean);
                break;
            case "table-update-blinds":
                TournamentEvents.Instance.UpdateBlinds(updateEvent.Data as UpdateBlindsBean);
                break;
            case "hand-for-hand":
                TournamentEvents.Instance.HandleHandForHand(updateEvent.Data as HandForHandBean);
                break;
            case "tournament-message":
                TournamentEvents.Instance.ShowTournamentMessage(updateEvent.Data as TournamentMessageBean);
                break;
            case "table-rebuy-timer":
                TournamentEvents.Instance.ShowRebuyModal(updateEvent.Data as ReBuyTimerBean);
                break;
            case "table-rebuy":
                UnityLogger.Instance.Log("Server:: Display Rebuy Message");
                TournamentEvents.Instance.ShowRebuyMessage(updateEvent.Data as ReBuyBean);
                break;
            case "tournament-break":
                TournamentEvents.Instance.ShowTournamentBreak(updateEvent.Data as TournamentBreakBean);
                break;
            case "table-tourney-prize-list":
                TournamentEvents.Instance.UpdateTourneyDetails(updateEvent.Data);
                break;
            case "table-tourney-rank-list":
                TournamentEvents.Instance.UpdateTourneyDetails(updateEvent.Data);
                break;
            case "bounty_winnings_data":
                TournamentEvents.Instance.TourneyBountyCheck(updateEvent.Data as BountyWinnerBean);
                break;
            case "mystery-bounty-distribution":
                TournamentEvents.Instance.HandleMysteryBountyDistribution(updateEvent.Data as MysteryBountyDistributionBean);
                break;
            case "bomb-the-pot":
                AppLevelEvents.OnBombThePotInit?.Invoke(updateEvent.Data as BombThePotBean);
                break;
            case "winner-hand-strength-info":
                Winner.Instance.ShowUserBestHandCards(updateEvent.Data as WinnerHandStrengthInfoBean);
                break;
            case "server-lag-value":
                // Before init, lag events drive reconnection retries. After init they only feed
                // the latency monitor.
                if (GameState.TableInitialised)
                {
                    ScriptReferenceManager.Instance.networkLatencyMonitor.UpdateLatency(updateEvent.Data as LagValueBean);
                }
                else
                {
                    CheckIfTableIsInitialisedAfterReconnection(updateEvent.Data as LagValueBean);
                }
                break;
            case "show-interactive-rit-options":
                UserAction.Instance.ShowInteractiveRITOption(updateEvent.Data as InteractiveRITOptionsBean);
                break;
            case "show-rit-info":
                UserAction.Instance.ShowRITInfo(updateEvent.Data as RitInfoBean);
                break;
            case "return-chips":
                Chips.Instance.ReturnRemainingChipsToPlayer(updateEvent.Data as ReturnChipsBean);
                break;
            case "pre-hand-info":
                TournamentEvents.Instance.ResetOnPrehand(updateEvent.Data as PreHandStartInfoBean);
                break;
            case "deal-details":
                TournamentEvents.Instance.HandleDealDetails(updateEvent.Data as DealDetailsBean);
                break;
            case "tournament-dynamic-lobby-data":
                TournamentEvents.Instance.UpdateMiniLobbyData(updateEvent.Data as DynamicLobbyDataBean);
                break;
            case "tournament-user-dynamic-lobby-data":
                TournamentEvents.Instance.UpdateUserData(updateEvent.Data as UserDynamicLobbyDataBean);
                break;
            case "table-player-ev-chop-action":
                UserAction.Instance.UpdateEvCashOut(updateEvent.Data as EvChopBean);
                break;
            case "table-ev-chop-player-list":
                UserAction.Instance.ShowEVChopDecisionOnPlayer(updateEvent.Data as EvChopOptedActionBean);
                break;
            case "table-tourney-room-properties":
                if (updateEvent.Data is not TourneyRoomPropertiesBean tourneyRoomPropertiesBean)
                {
                    break;
                }
                UnityLogger.Instance.Log("Server::Received tour room properties");
                TableDataManager.SetTourneyRoomPropertyBean(tourneyRoomPropertiesBean);
                break;
            case "table-game-room-properties":
                if(updateEvent.Data is RoomPropertiesBean roomPropertiesBean) 
                    TableDataManager.UpdateGameRoomProperty(roomPropertiesBean);
                break;
        }
    }

    /// <summary>
    /// Updates the seating control first, then raises OnWaitListStatus. Both TableInit and the
    /// table-waiting-list event go through here.
    /// </summary>
    private void UpdateWaitingList(JoinWaitListBean joinWaitListBean)
    {
        PlayerSeatingControl.Instance.UpdateWaitingList(joinWaitListBean);
        AppLevelEvents.OnWaitListStatus?.Invoke(joinWaitListBean);
    }

    /// <summary>
    /// Shared by TableInit and the live table-show-user-turn event, so OnUserTurn is raised in both
    /// cases.
    /// </summary>
    private void ShowUserTurn(UserTurnBean userTurnBean)
    {
        UserAction.Instance.ShowUserTurn(userTurnBean);
        AppLevelEvents.OnUserTurn?.Invoke(userTurnBean);
    }

    public void UpdatePlayerNotes(UserNote data)
    {
        TableDataManager.UpdatePlayerNotes(data);
        // Stores the notes first so the refresh shows the new data.
        playersComponent.RefreshNotes();
    }

    /// <summary>
    /// Uses one key, the first one enumerated, to decide whether the response concerns users
    /// already in UsersData. If HUD stats are enabled and that user is known, a changed days
    /// dropdown reloads the stats from the response, and otherwise each user's data is appended. In
    /// every other case UsersData is created if needed and updated from the response.
    /// </summary>
    public void UpdateGameStatsResponse(Dictionary<string, BadBeatCounterDataPojo.Type> usersData)
    {
        if (usersData == null || usersData.Count == 0)
        {
            return;
        }

        var firstUserKey = usersData.Keys.FirstOrDefault();
        if (firstUserKey == null)
        {
            return;
        }

        if (ScriptReferenceManager.Instance.hudStatsComponent.isEnabled && TableDataManager.UsersData is { msg: not null } &&
            TableDataManager.UsersData.msg.ContainsKey(firstUserKey))
        {
            var tempReseponse = new HudStatsResponse
            {
                msg = usersData
            };
            if (ScriptReferenceManager.Instance.hudStatsComponent.isDaysDropdownChanged)
            {
                ScriptReferenceManager.Instance.hudStatsComponent.ReloadStatsFromResponse(tempReseponse);
            }
            else
            {
                foreach (var player in usersData)
                {
                    // Each entry is appended under its user key, and the players' stats refresh
                    // once after the loop.
                    TableDataManager.AppendUsersData(player.Key, player.Value);
                }

                playersComponent.RefreshStatsData();
                ScriptReferenceManager.Instance.hudStatsComponent.SetStatsFromActivePlayer(false);
            }
        }
        else
        {
            if (TableDataManager.UsersData == null)
            {
                TableDataManager.UsersData = new HudStatsResponse();
            }

            TableDataManager.UpdateUsersData(usersData);
            playersComponent.RefreshStatsData();
            ScriptReferenceManager.Instance.hudStatsComponent.SetStatsFromActivePlayer(true);
        }
    }

    public void UpdateBadBeatUI(Dictionary<string, BadBeatResponse> badBeatData)
    {
        // Only the first bad beat entry is used, and First throws on an empty dictionary.
        ScriptReferenceManager.Instance.hudStatsComponent.UpdateBadBeats(badBeatData.Values.First());
    }

    public void UpdateActionMultiplierUI(ActionMultiplierResponse actionMultiplierData)
    {
        ScriptReferenceManager.Instance.hudStatsComponent.UpdateActionMultiplierData(actionMultiplierData);
    }

    public void UpdatePracticeChips(string practiceChips)
    {
        TransactionModalComponent.onUpdatePracticeChips?.Invoke(practiceChips);
    }

    /// <summary>
    /// Skill scores are applied only when the HUD stats component exists, and the AIC data carried
    /// in the same payload is applied right after.
    /// </summary>
    public void UpdateSkillScoreStat(SkillScoreDataPojo.Root data)
    {
        if (data.IsNull())
        {
            return;
        }

        if (ScriptReferenceManager.Instance?.hudStatsComponent != null)
        {
            ScriptReferenceManager.Instance.hudStatsComponent.SetSkillScoreDataPojo(data);
            UpdateAICData(data);
        }
    }

    /// <summary>
    /// Applies AIC membership and power-up state to each opponent found by user id, skipping the
    /// local user. It does nothing when AIC is disabled. Missing flags count as false.
    /// </summary>
    public void UpdateAICData(SkillScoreDataPojo.Root data)
    {
        if (data.IsNull())
        {
            return;
        }

        if (!TableDataManager.IsAICEnabled())
        {
            return;
        }

        foreach (var (userId, aicData) in data)
        {
            if (TableDataManager.UserId == userId) continue;
            // The user id key is converted to an int to look up the player component.
            var playerComponent = playersComponent.GetPlayerByUserId(Convert.ToInt32(userId));

            if (playerComponent != null && playerComponent.aicPlayerComponent != null)
            {
                var aicMemberData = new AicMemberData
                {
                    aicActiveMember = aicData.AicMember ?? false,
                    membershipExpiryDate = aicData.MembershipExpiryDate,
                    isPowerActive = aicData.IsPowerActive ?? false,
                    powerUpEndTime = aicData.PowerUpEndTime
                };
                
                var aicComponent = playerComponent.aicPlayerComponent;
                aicComponent.SetAicMemberData(aicMemberData);
                // The status is refreshed from the component's stored data, as it reads after
                // SetAicMemberData.
                aicComponent.ToggleAICStatus(
                    aicComponent.playerAicMemberData.aicActiveMember,
                    aicComponent.playerAicMemberData.isPowerActive,
                    false, false);

                /*
                 *  Reason: Quick Stats should reflect newly joined opponents, not just the local player
                 *  Action: Push AIC state into HUD for the opponent that was just updated
                 */
                var hudView = ScriptReferenceManager.Instance.hudStatsComponent;
                if (hudView != null)
                {
                    hudView.SetHudStatsAICData();
                }
            }
        }
    }

    public void UpdateSkillScoreStatBulk(SkillScoreBulkDataPojo.Root data)
    {
        // Null data is ignored. Otherwise the payload is wrapped and handed to listeners through
        // SkillScoreBulkDataLoadedCallback.
        if (data.IsNull()) return;

        var skillScoreBulkData = new SkillScoreBulkDataImplementation
        {
            SkillScoreBulkDataPojo = data
        };
        
        AppLevelEvents.SkillScoreBulkDataLoadedCallback?.Invoke(skillScoreBulkData);
    }

    public void UpdateTrophyCabinet(OpponentTrophiesResponse data)
    {
        ScriptReferenceManager.Instance.hudStatsComponent.SetTrophyCabinetData(data);
    }

    public void UpdatePOYLeaderboard(PoyLeaderboardUserInfo poyLeaderboardUserInfo)
    {
        SkillScoreLeaderBoard.UpdatePoyLeaderboardInfo?.Invoke(poyLeaderboardUserInfo);
    }

    public void UpdateSkillScoreBoard(SkillScoreDataVO data)
    {
        CPSkillScoreLeaderBoard.OnUpdateSkillScoreBoard?.Invoke(data);
    }

    /// <summary>
    /// Applies one live AIC update to an opponent found by name. Null details, the local user, and
    /// missing player or AIC components are ignored. Each type updates only its own fields in the
    /// component's current data, and HUD quick stats are refreshed last.
    /// </summary>
    public void HandleAICDetails(CentrifugeAICDetails aicData)
    {
        if (aicData?.AicDetails == null)
        {
            UnityLogger.Instance.Log($"Class : {GetType().Name} aicData / AicDetails is null");
            return;
        }

        if (aicData.AicDetails.userId.ToString() == TableDataManager.UserId)
        {
            return;
        }

        if (playersComponent == null)
        {
            return;
        }

        var playerComponent = playersComponent.GetPlayerByName(aicData.AicDetails.userName);
        if (playerComponent == null)
        {
            return;
        }

        var playerAICComponent = playerComponent.aicPlayerComponent;
        if (playerAICComponent == null)
        {
            UnityLogger.Instance.Log($"Class : {GetType().Name} playerComponent / aicPlayerComponent is null");
            return;
        }

        var existingData = playerAICComponent.playerAicMemberData;

        // Reads the component's stored data, so it reflects the values set just before it is
        // called.
        void RefreshUI()
        {
            playerAICComponent.ToggleAICStatus(
                playerAICComponent.playerAicMemberData.aicActiveMember,
                playerAICComponent.playerAicMemberData.isPowerActive,
                false, false);
        }

        switch (aicData.type)
        {
            case "aicMembership":
            case "aicMembershipExpired":
                existingData.aicActiveMember = aicData.AicDetails.aicActiveMember ?? false;
                existingData.membershipExpiryDate = aicData.AicDetails.aicExpiryDate;
                playerAICComponent.SetAicMemberData(existingData);
                RefreshUI();
                break;

            case "aicPowerUp":
                existingData.isPowerActive = aicData.AicDetails.powerUpActive ?? false;
                existingData.powerUpEndTime = aicData.AicDetails.powerUpExpiryTime;
                playerAICComponent.SetAicMemberData(existingData);

                // An active power-up hides the player's emoji and plays the activation animation,
                // and the status refreshes when the animation calls back. An inactive one
                // refreshes at once.
                if (playerAICComponent.playerAicMemberData.isPowerActive)
                {
                    playerComponent.ToggleEmoji(false);
                    playerAICComponent.PlayOpponentPlayerActivateAnimation(RefreshUI);
                }
                else
                {
                    RefreshUI();
                }
                break;

            case "aicPowerUpEnded":
                existingData.isPowerActive = aicData.AicDetails.powerUpActive ?? false;
                existingData.powerUpEndTime = aicData.AicDetails.powerUpExpiryTime;
                playerAICComponent.SetAicMemberData(existingData);
                RefreshUI();
                break;

            default:
                // An unknown event type still re-applies the existing data and refreshes the status
                UnityLogger.Instance.Log(
                    $"Class : {GetType().Name} unhandled AIC centrifuge event type '{aicData.type}' " +
                    $"for user {aicData.AicDetails.userId} — timestamps re-validated, status may change");
                playerAICComponent.SetAicMemberData(existingData);
                RefreshUI();
                break;
        }

        /*
         *  Reason: Always push hud quick stats updates in the last
         *  Action: Will be updated if the local player is there
         */
        var hudView = ScriptReferenceManager.Instance.hudStatsComponent;
        if (hudView != null)
        {
            hudView.SetHudStatsAICData();
        }
    }

    /// <summary>
    /// Null messages, and messages with any id other than toggleTablePause, are ignored.
    /// </summary>
    private void CheckTableIsPaused(TournamentMessageBean data)
    {
        if (data == null) return;
        
        if (data.messageID == TourneyGameMessages.toggleTablePause)
        {
            TournamentEvents.Instance.ShowTournamentMessage(data);
        }
    }
}
