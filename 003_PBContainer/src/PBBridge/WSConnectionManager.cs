/*
 * Keeps one WebSocket link to the server, opened lazily by ConnectAsync and shared by Subscribe
 * and Publish; Configure must run first, since it sets the address and session token and drops any
 * earlier link. SendCommand numbers each Command, parks a completion source under that id and
 * writes the frame. ReceiveLoop reads each message, completes the caller whose id matches a Reply,
 * and passes pushed publications to Relay. When the loop ends it clears the cached connect task so
 * the next call reconnects, and fails every command still waiting.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;
using Protocol;

namespace PBBridge
{
    /// <summary>
    /// The bridge's WebSocket link to the game server, speaking 004_Protocol: numbered Commands
    /// out, Replies matched by id and pushed Publications in. Each WebSocket message carries
    /// length-delimited (varint-prefixed) Commands or Replies. A publication's data is a
    /// {"event", "data"} message, relayed to the table that joined its channel, else to the lobby.
    /// </summary>
    public class WSConnectionManager
    {
        public static WSConnectionManager Instance { get; } = new WSConnectionManager();

        public string UserId { get; set; }

        /// <summary>
        /// Commands waiting for their Reply, keyed by command id; ReceiveLoop removes an entry when
        /// its reply arrives or the link closes.
        /// </summary>
        private readonly ConcurrentDictionary<uint, TaskCompletionSource<Reply>> _pending = new ConcurrentDictionary<uint, TaskCompletionSource<Reply>>();
        /// <summary>
        /// Serializes SendAsync, since a ClientWebSocket allows only one send in flight at a time.
        /// </summary>
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private readonly object _connectLock = new object();
        /// <summary>
        /// Interlocked increments this before use, so ids start at 1 and ReceiveLoop can treat a
        /// Reply with id 0 as carrying no answer.
        /// </summary>
        private int _lastId;
        private ClientWebSocket _socket;
        private Task _connecting;
        private Uri _serverUri;
        private string _sessionId;

        /// <summary>
        /// server_ip without a scheme gets ws://; a host listed in urls_to_replace (comma-separated)
        /// is replaced by working_domain; a host listed in tls_domains is reached over wss://.
        /// </summary>
        public void Configure(string serverIp, string sessionId, string[] tlsDomains, string urlsToReplace, string workingDomain)
        {
            var builder = new UriBuilder(serverIp.Contains("://") ? serverIp : "ws://" + serverIp);
            // Only the host is compared against both lists, so the port and path survive the
            // replacement.
            if (urlsToReplace.Split(',', StringSplitOptions.RemoveEmptyEntries).Contains(builder.Host))
                builder.Host = workingDomain;
            if (tlsDomains.Contains(builder.Host))
                builder.Scheme = "wss";
            _serverUri = builder.Uri;
            _sessionId = sessionId;
            // Clearing the socket and the cached task makes the next ConnectAsync open a link to
            // the new address; the old socket's receive loop then no longer matches _socket and
            // leaves _connecting alone.
            _socket = null;
            _connecting = null;
        }

        /// <summary>
        /// Connects once; later calls return the same task until the link drops.
        /// </summary>
        public Task ConnectAsync()
        {
            // The lock makes concurrent first callers share one Connect task instead of opening
            // two sockets.
            lock (_connectLock)
                return _connecting ??= Connect();
        }

        private async Task Connect()
        {
            try
            {
                var socket = new ClientWebSocket();
                PBLogger.Instance.Log($"[Bridge] connecting to server {_serverUri}");
                await socket.ConnectAsync(_serverUri, CancellationToken.None);
                // _socket must be set before the connect command, because SendCommand writes
                // through it, and the receive loop must already run to read that command's reply.
                _socket = socket;
                _ = ReceiveLoop(socket);
                var data = new JObject { ["user_id"] = UserId };
                // The connect command carries the session token, empty when none was configured,
                // and {"user_id": ...} as compact UTF-8 JSON.
                var reply = await SendCommand(new Command { Connect = new ConnectRequest { Token = _sessionId ?? "", Data = ByteString.CopyFromUtf8(data.ToString(Newtonsoft.Json.Formatting.None)) } });
                if (reply.Error != null)
                    throw new InvalidOperationException($"connect refused: {reply.Error.Code} {reply.Error.Message}");
                PBLogger.Instance.Log($"[Bridge] connected to server, client {reply.Connect?.Client}");
            }
            catch (Exception e)
            {
                // Clearing the cached task lets a later call retry, while the rethrow still faults
                // the task every current waiter holds.
                lock (_connectLock)
                    _connecting = null;
                PBLogger.Instance.ErrorWithFunctionName(e, true, nameof(Connect));
                throw;
            }
        }

        public async Task<bool> Subscribe(string channel)
        {
            // Failures to connect or send propagate to the caller, where TableManager's JoinTable
            // catches and logs them.
            await ConnectAsync();
            var reply = await SendCommand(new Command { Subscribe = new SubscribeRequest { Channel = channel } });
            if (reply.Error != null)
                PBLogger.Instance.Log($"[Bridge] subscribe {channel} refused: {reply.Error.Code} {reply.Error.Message}");
            // A refused subscribe returns false rather than throwing, so the join stops without
            // serving a pipe.
            return reply.Error == null;
        }

        public async Task Publish(string channel, string json)
        {
            // Failures are only logged, so callers can discard this task, as TableManager does.
            try
            {
                await ConnectAsync();
                await SendCommand(new Command { Publish = new PublishRequest { Channel = channel, Data = ByteString.CopyFromUtf8(json) } });
            }
            catch (Exception e)
            {
                PBLogger.Instance.ErrorWithFunctionName(e, false, nameof(Publish));
            }
        }

        private async Task<Reply> SendCommand(Command command)
        {
            command.Id = (uint)Interlocked.Increment(ref _lastId);
            var reply = new TaskCompletionSource<Reply>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Registered before sending, so a reply that arrives at once still finds its waiter.
            _pending[command.Id] = reply;
            // WriteDelimitedTo prefixes the Command with its varint length, the framing
            // ReceiveLoop parses for Replies.
            var frame = new MemoryStream();
            command.WriteDelimitedTo(frame);
            await _sendLock.WaitAsync();
            try
            {
                await _socket.SendAsync(frame.ToArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
            }
            finally
            {
                _sendLock.Release();
            }
            // There is no timeout: only a matching Reply or the close path in ReceiveLoop ends
            // this wait.
            return await reply.Task;
        }

        private async Task ReceiveLoop(ClientWebSocket socket)
        {
            var buffer = new byte[16 * 1024];
            try
            {
                while (true)
                {
                    // Fragments are gathered until EndOfMessage, so a message split across several
                    // receives parses as one.
                    var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;

                    var input = new CodedInputStream(message.ToArray());
                    // One message may hold several delimited Replies, read until the buffer is
                    // used up.
                    while (!input.IsAtEnd)
                    {
                        var reply = new Reply();
                        input.ReadMessage(reply);
                        // A Reply whose id has no waiter and that carries no publication is
                        // dropped.
                        if (reply.Id != 0 && _pending.TryRemove(reply.Id, out var waiting))
                            waiting.TrySetResult(reply);
                        else if (reply.Push?.Pub != null)
                            Relay(reply.Push.Channel, reply.Push.Pub.Data.ToStringUtf8());
                    }
                }
            }
            catch (Exception e)
            {
                PBLogger.Instance.ErrorWithFunctionName(e, false, nameof(ReceiveLoop));
            }

            PBLogger.Instance.Log("[Bridge] server connection closed");
            // Only the current socket's loop clears the cached connect task, so the next
            // ConnectAsync reconnects.
            lock (_connectLock)
                if (_socket == socket)
                    _connecting = null;
            // Every pending command fails here instead of waiting forever.
            foreach (var id in _pending.Keys)
                if (_pending.TryRemove(id, out var waiting))
                    waiting.TrySetException(new WebSocketException("server connection closed"));
        }

        private static void Relay(string channel, string json)
        {
            try
            {
                var message = JObject.Parse(json);
                var eventName = (string)message["event"];
                // The table that joined this channel gets the event; when none did, the lobby gets
                // the same name and data.
                if (!TableManager.Instance.SendMessageToRoom(channel, eventName, message["data"]))
                    PBBridgeApplication.SendMessageToLobby(eventName, message["data"]);
            }
            catch (Exception e)
            {
                // A malformed publication is logged and skipped, keeping the receive loop running.
                PBLogger.Instance.ErrorWithFunctionName(e, false, nameof(Relay));
            }
        }
    }
}
