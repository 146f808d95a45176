/*
 * Carries the table's traffic over one named pipe in both directions. Connect opens the pipe,
 * builds the shared writer and starts a background reader thread. ReadLines pulls lines until the
 * pipe ends or fails, handing each non-empty line to OnLine. OnLine parses the line on that thread
 * and queues the resulting work on UnityMainThreadDispatcher, so handlers and popups run on
 * Unity's main thread. Send serializes on the caller's thread and writes under SendLock, the same
 * lock ReadLines takes to clear the writer, pipe and IsConnected once its pipe closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using FraudComp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents;
using PBCommon.TableEvents.Model;
using PimDeWitte.UnityMainThreadDispatcher;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace PBClient
{
    /// <summary>
    /// The table's end of its pipe to the bridge. Each line is one JSON object
    /// {"event": NAME, "data": {...}}: a table event becomes an IBaseUpdateEvent holding the model
    /// its data deserializes to and goes to the registered IUiEventHandler on the main thread;
    /// received_from_bridge goes to LobbyEventReceiver, or opens the fraud popup for fraud_detected;
    /// the table's requests go back up the same pipe.
    /// </summary>
    public static class ClientEventHandler
    {
        /// <summary>
        /// Maps each event name to the model type its data is deserialized into. OnLine logs and
        /// drops any name missing here, so a new table event needs an entry. Two names may share
        /// one model, as the two win-percentage events do.
        /// </summary>
        private static readonly Dictionary<string, Type> EventModels = new Dictionary<string, Type>
        {
            { "table-init", typeof(InitBean) },
            { "table-game-ready", typeof(GameReadyBean) },
            { "table-game-start", typeof(GameStartBean) },
            { "table-seats-update", typeof(SeatInfoBean) },
            { "table-player-extra-timer", typeof(PlayerInfoBean) },
            { "table-open-cards-open", typeof(DealerCardsBean) },
            { "table-squeeze-offer", typeof(SqueezeOfferBean) },
            { "table-squeeze-reveal", typeof(SqueezeRevealBean) },
            { "table-deal-cards-deal-cards", typeof(HoleCardsBean) },
            { "table-update-pot-info", typeof(PotInfoBean) },
            { "table-show-user-turn", typeof(UserTurnBean) },
            { "table-user-action", typeof(SeatActionBean) },
            { "table-player-advance-action", typeof(AdvanceActionBean) },
            { "table-rabbit-cards", typeof(RabbitRunCardsBean) },
            { "table-show-winners", typeof(WinnerInfoBean) },
            { "table-win-percentage", typeof(WinningPercentageBean) },
            { "table-win-percentage-double-board", typeof(WinningPercentageBean) },
            { "table-reveal-cards", typeof(RevealCardsBean) },
            { "table-show-users-reveal-cards", typeof(ShowCardsBean) },
            { "table-reset", typeof(ResetBean) },
            { "table-user-profit-loss", typeof(UserProfitLossBean) },
            { "table-chat-message", typeof(ChatBean) },
            { "table-chat-viewing", typeof(TableChatViewingBean) },
            { "table-buy-in-open", typeof(ReserveSeatBean) },
            { "table-take-seat", typeof(TakeSeatBean) },
            { "table-top-up", typeof(TopupBean) },
            { "table-top-up-open", typeof(TopUpLoadBean) },
            { "table-post-blinds", typeof(AutoPostBbBean) },
            { "table-emoji-show", typeof(EmojiBean) },
            { "table-throw-objects-show", typeof(ThrowableBean) },
            { "table-straddle-button", typeof(StraddleBean) },
            { "table-waiting-list", typeof(JoinWaitListBean) },
            { "table-sit-out", typeof(SitOutBean) },
            { "auto-quit-table", typeof(TableQuitBean) },
            { "table-player-hand-strength-meter-show", typeof(HandStrengthBean) },
            { "auto-buy-out-enabled", typeof(OffloadChipsBean) },
            { "update-remove-chips", typeof(RemoveChipsBean) },
            { "update-top-up-arrow", typeof(TransactionWinningBean) },
            { "offload-chips-eligibility-message", typeof(OffloadChipsMessageBean) },
            { "show-message", typeof(MessageBean) },
            { "shared-splash-details", typeof(SplashInfoSharedBonusBean) },
            { "splash-the-pot", typeof(SplashThePotBean) },
            { "mega-splash", typeof(MegaSplashBean) },
            { "game-dynamic-properties", typeof(GameDynamicPropertiesBean) },
            { "table-user-balance", typeof(UserBalanceBean) },
            { "table_loader_error", typeof(LoaderAndErrorBean) },
            { "table-update-blinds", typeof(UpdateBlindsBean) },
            { "hand-for-hand", typeof(HandForHandBean) },
            { "tournament-message", typeof(TournamentMessageBean) },
            { "table-rebuy-timer", typeof(ReBuyTimerBean) },
            { "table-rebuy", typeof(ReBuyBean) },
            { "tournament-break", typeof(TournamentBreakBean) },
            { "table-tourney-prize-list", typeof(TourneyPrizeListBean) },
            { "table-tourney-rank-list", typeof(TourneyRankListBean) },
            { "bounty_winnings_data", typeof(BountyWinnerBean) },
            { "mystery-bounty-distribution", typeof(MysteryBountyDistributionBean) },
            { "bomb-the-pot", typeof(BombThePotBean) },
            { "winner-hand-strength-info", typeof(WinnerHandStrengthInfoBean) },
            { "server-lag-value", typeof(LagValueBean) },
            { "show-interactive-rit-options", typeof(InteractiveRITOptionsBean) },
            { "show-rit-info", typeof(RitInfoBean) },
            { "return-chips", typeof(ReturnChipsBean) },
            { "pre-hand-info", typeof(PreHandStartInfoBean) },
            { "deal-details", typeof(DealDetailsBean) },
            { "tournament-dynamic-lobby-data", typeof(DynamicLobbyDataBean) },
            { "tournament-user-dynamic-lobby-data", typeof(UserDynamicLobbyDataBean) },
            { "table-player-ev-chop-action", typeof(EvChopBean) },
            { "table-ev-chop-player-list", typeof(EvChopOptedActionBean) },
            { "table-tourney-room-properties", typeof(TourneyRoomPropertiesBean) },
            { "table-game-room-properties", typeof(RoomPropertiesBean) },
        };

        /// <summary>
        /// Send writes and ReadLines clears the writer under this lock, so a line is written whole
        /// and the teardown waits for any write in progress.
        /// </summary>
        private static readonly object SendLock = new object();
        /// <summary>
        /// May be null, in which case queued table events do nothing when they run.
        /// </summary>
        private static IUiEventHandler _uiEventHandler;
        private static NamedPipeClientStream _pipe;
        private static StreamWriter _writer;

        /// <summary>
        /// True from a successful Connect until the bridge closes the pipe.
        /// </summary>
        public static bool IsConnected { get; private set; }

        public static void SetUiEventHandler(IUiEventHandler uiEventHandler)
        {
            // Replacing the handler also redirects events already queued but not yet run, because
            // each queued action reads this field only when it executes.
            _uiEventHandler = uiEventHandler;
        }

        /// <summary>
        /// Connects to the table pipe the bridge serves under pipeName and reads its lines on a
        /// background thread until the pipe closes.
        /// </summary>
        public static void Connect(string pipeName, int timeoutMs = 10000)
        {
            // Gets the dispatcher here on the calling thread, ahead of the reader thread that
            // enqueues through it.
            UnityMainThreadDispatcher.Instance();
            // "." is the local machine; the pipe is InOut because the same pipe carries events
            // down and requests up.
            var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            // Blocks for up to timeoutMs (10 s by default). A TimeoutException or IOException
            // thrown here leaves _pipe, _writer and IsConnected unchanged, and TableClientStart
            // catches those two.
            pipe.Connect(timeoutMs);
            _pipe = pipe;
            // UTF-8 without a byte-order mark, so the first line the bridge reads starts with the
            // JSON itself. AutoFlush sends each WriteLine at once, and the bare "\n" keeps one
            // JSON object per line.
            _writer = new StreamWriter(pipe, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            IsConnected = true;
            UnityLogger.Instance.Log($"[PBClient] connected to table pipe {pipeName}");
            // A background thread, so it does not keep the process alive on quit. The lambda
            // passes this pipe so that ReadLines can later tell whether it is still the current
            // one.
            new Thread(() => ReadLines(pipe)) { IsBackground = true, Name = "PBClient " + pipeName }.Start();
        }

        /// <summary>
        /// Sends one request up the table pipe; dropped with a log when no pipe is open.
        /// </summary>
        public static void Send(string eventName, object data)
        {
            // Serialized outside the lock, so only the write itself waits. The anonymous type
            // gives {"event": eventName, "data": data}; @event escapes the C# keyword.
            var line = JsonConvert.SerializeObject(new { @event = eventName, data });
            lock (SendLock)
            {
                // Null before Connect and again after ReadLines has seen the pipe close.
                if (_writer == null)
                {
                    UnityLogger.Instance.Log($"[PBClient] not connected, dropped {eventName}");
                    return;
                }

                // A failed write is logged and the request is not retried; closing the connection
                // is left to ReadLines.
                try
                {
                    _writer.WriteLine(line);
                }
                catch (IOException e)
                {
                    UnityLogger.Instance.Log($"[PBClient] send {eventName} failed: {e.Message}");
                }
            }
        }

        /// <summary>
        /// Runs on the reader thread and handles lines one at a time, so events enter the
        /// dispatcher queue in the order the bridge sent them.
        /// </summary>
        private static void ReadLines(NamedPipeClientStream pipe)
        {
            using (var reader = new StreamReader(pipe, new UTF8Encoding(false)))
            {
                string line;
                while ((line = ReadLine(reader)) != null)
                {
                    // Empty lines are skipped instead of being logged as unreadable JSON.
                    if (line.Length > 0)
                    {
                        OnLine(line);
                    }
                }
            }

            // Clears the shared state only if this thread's pipe is still the current one, so a
            // reader of an older pipe that ends late cannot disconnect a newer Connect.
            lock (SendLock)
            {
                if (ReferenceEquals(_pipe, pipe))
                {
                    _writer = null;
                    _pipe = null;
                    IsConnected = false;
                }
            }

            UnityLogger.Instance.Log("[PBClient] table pipe closed");
        }

        /// <summary>
        /// An IOException while reading, as when the bridge breaks the pipe, ends the read loop the
        /// same way end of stream does.
        /// </summary>
        private static string ReadLine(StreamReader reader)
        {
            try
            {
                return reader.ReadLine();
            }
            catch (IOException)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns one line from the bridge into an event for the main thread.
        /// </summary>
        public static void OnLine(string line)
        {
            JObject message;
            try
            {
                // A line that is not a JSON object is logged and dropped without stopping the
                // reader.
                message = JObject.Parse(line);
            }
            catch (JsonException e)
            {
                UnityLogger.Instance.Log($"[PBClient] unreadable line dropped: {e.Message}");
                return;
            }

            // A missing "event" key leaves eventName null, which falls through to the drop below.
            var eventName = (string)message["event"];
            var data = message["data"];
            // The fraud case is checked before the general bridge case, since both share the name
            // received_from_bridge. Example: data
            // {"event_type":"fraud_detected","data":{"title":"T","message":"M"}} shows the popup
            // with "T" and "M", and a missing field becomes "".
            if (eventName == "received_from_bridge" && (string)(data as JObject)?["event_type"] == "fraud_detected")
            {
                var fraud = data["data"] as JObject;
                // The ?. is evaluated when the queued action runs, so the popup is skipped if no
                // FraudHandlingComp exists by then.
                UnityMainThreadDispatcher.Instance().Enqueue(() => FraudHandlingComp.fraudHandlingComp?.ShowFraudActivityPopup(
                    (string)fraud?["title"] ?? "", (string)fraud?["message"] ?? ""));
                return;
            }

            if (eventName == "received_from_bridge")
            {
                // Any other bridge message reaches LobbyEventReceiver as a dictionary of its
                // data's top-level keys, with nested objects left as JSON tokens. Data that is
                // missing or not an object gives an empty dictionary.
                var lobbyEvent = (data as JObject)?.ToObject<Dictionary<string, object>>() ?? new Dictionary<string, object>();
                UnityMainThreadDispatcher.Instance().Enqueue(() => LobbyEventReceiver.OnEventReceived(lobbyEvent));
                return;
            }

            if (eventName == null || !EventModels.TryGetValue(eventName, out var modelType))
            {
                UnityLogger.Instance.Log($"[PBClient] event without a model dropped: {eventName}");
                return;
            }

            // A table event whose data is absent, not an object, or fails to deserialize is still
            // sent on with a null model, so handlers must allow Data to be null.
            object model = null;
            if (data is JObject)
            {
                try
                {
                    // Converts to the mapped type; for example, table-show-user-turn data becomes
                    // a UserTurnBean.
                    model = data.ToObject(modelType);
                }
                catch (JsonException e)
                {
                    UnityLogger.Instance.Log($"[PBClient] {eventName} data unreadable: {e.Message}");
                }
            }

            // Built on the reader thread, so the main thread only calls the handler.
            var updateEvent = new UpdateEvent(eventName, model);
            UnityMainThreadDispatcher.Instance().Enqueue(() => _uiEventHandler?.HandleEvent(updateEvent));
        }

        /// <summary>
        /// The concrete IBaseUpdateEvent handed to handlers: a read-only pair of the event name and
        /// its model, which may be null.
        /// </summary>
        private class UpdateEvent : IBaseUpdateEvent
        {
            public UpdateEvent(string eventName, object data)
            {
                EventName = eventName;
                Data = data;
            }

            public string EventName { get; }
            public object Data { get; }
        }
    }
}
