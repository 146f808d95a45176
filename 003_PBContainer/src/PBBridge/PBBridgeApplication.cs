/*
 * Static entry point that wires the bridge together. Init stores the host's callbacks, routes
 * lobby pipe messages to HandleLobbyMessage, starts the lobby pipe client and configures the
 * server connection. Unless told to skip, Init also starts connecting to the server.
 * HandleLobbyMessage then dispatches each lobby event by name, either to a stored callback or to
 * TableManager.
 */
using System;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;

namespace PBBridge
{
    /// <summary>
    /// Joins the lobby pipe, the game server and the table pipes.
    /// Lobby events handled here: firebase_token {token}, session_key {key, key2},
    /// fraud_recheck {type}, join_table {room_name, pipe_name}; received_from_bridge goes on to
    /// every table.
    /// </summary>
    public static class PBBridgeApplication
    {
        private static Action<string> _onFirebaseToken;
        private static Action<string> _onFraudRecheck;
        private static Action<string, string> _onSessionKeys;

        public static void Init(
            string username,
            string partnerDomain,
            string sessionId,
            string lobbyPipeName,
            string mainWsUrl,
            string tourneyWsUrl,
            string workingDomain,
            string urlsToReplace,
            string[] tlsDomains,
            Action<string> onFirebaseToken,
            Action<string> onFraudRecheck,
            bool skipMainLobbyConnectOnLaunch,
            Action<string, string> onSessionKeys)
        {
            // The callbacks are stored before the pipe starts, so the first lobby message already
            // finds them; null callbacks just make those events do nothing.
            _onFirebaseToken = onFirebaseToken;
            _onFraudRecheck = onFraudRecheck;
            _onSessionKeys = onSessionKeys;

            // OnMessage is assigned before StartLobbyPipeClient, so no early lobby message misses
            // the handler.
            LobbyPipeManager.Instance.OnMessage = HandleLobbyMessage;
            LobbyPipeManager.Instance.StartLobbyPipeClient(new ConnectionParams(sessionId, lobbyPipeName), lobbyPipeName);

            WSConnectionManager.Instance.Configure(mainWsUrl, sessionId, tlsDomains, urlsToReplace, workingDomain);
            // When skipped, Init configures the connection but leaves it unopened. Otherwise the
            // task is discarded, so a failed connect is not observed here.
            if (!skipMainLobbyConnectOnLaunch)
                _ = WSConnectionManager.Instance.ConnectAsync();
        }

        public static void OnFraudRecheck(string fraudType) => _onFraudRecheck?.Invoke(fraudType);

        public static void SendMessageToLobby(string name, object data) =>
            LobbyPipeManager.Instance.SendMessage(name, data);

        private static void HandleLobbyMessage(string eventName, JToken data)
        {
            switch (eventName)
            {
                case "firebase_token":
                    // data?[...] tolerates a null data token, and a missing key passes null to the
                    // callback.
                    _onFirebaseToken?.Invoke((string)data?["token"]);
                    break;
                case "session_key":
                    _onSessionKeys?.Invoke((string)data?["key"], (string)data?["key2"]);
                    break;
                case "fraud_recheck":
                    OnFraudRecheck((string)data?["type"]);
                    break;
                case "join_table":
                    // The result is discarded with _, so the pipe read loop moves on without
                    // awaiting the join.
                    _ = TableManager.Instance.JoinTable((string)data?["room_name"], (string)data?["pipe_name"]);
                    break;
                case "received_from_bridge":
                    // The event name is forwarded unchanged together with the same data token.
                    TableManager.Instance.SendMessageToAllTablePipes(eventName, data);
                    break;
                default:
                    // Unknown events are logged and otherwise dropped.
                    PBLogger.Instance.Log($"[Bridge] unhandled lobby event {eventName}");
                    break;
            }
        }
    }
}
