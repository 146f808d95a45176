// Stand-in for the game server behind the bridge's WebSocket. A WebSocket server on 127.0.0.1 at
// the port it is given (default 8100), speaking 004_Protocol: each WebSocket message carries
// length-delimited (varint-prefixed) Commands in and Replies out. It prints every command it gets,
// answers connect (subscribing the connection to its user's channel "#<user_id>" from the connect
// data, as a server-side subscription) and subscribe, acknowledges publish, and publishes each line
// typed on its input, "CHANNEL JSON", to that channel's subscribers.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Newtonsoft.Json.Linq;
using Protocol;

namespace GameServer
{
    public class Program
    {
        private readonly TcpListener _listener;
        private readonly ConcurrentDictionary<WebSocket, ConcurrentDictionary<string, bool>> _clients = new();
        private readonly SemaphoreSlim _sendLock = new(1, 1);
        private int _nextClient;

        /// <summary>
        /// Receives every command the server gets, as text.
        /// </summary>
        public Action<string> Log = Console.WriteLine;

        public Program(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public static async Task Main(string[] args)
        {
            var server = new Program(args.Length > 0 ? int.Parse(args[0]) : 8100);
            server.Start();
            Console.WriteLine($"[server] listening on ws://127.0.0.1:{server.Port}");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var space = line.IndexOf(' ');
                if (space > 0)
                    Console.WriteLine($"[server] published to {await server.Publish(line[..space], line[(space + 1)..])} subscriber(s)");
            }
        }

        public void Start()
        {
            _listener.Start();
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var tcp = await _listener.AcceptTcpClientAsync();
                    _ = Serve(tcp);
                }
            });
        }

        public void Stop() => _listener.Stop();

        public async Task<int> Publish(string channel, string json)
        {
            var push = new Reply { Push = new Push { Channel = channel, Pub = new Publication { Data = ByteString.CopyFromUtf8(json) } } };
            var count = 0;
            foreach (var (socket, channels) in _clients)
                if (channels.ContainsKey(channel))
                {
                    await Send(socket, push);
                    count++;
                }
            return count;
        }

        private async Task Serve(TcpClient tcp)
        {
            var stream = tcp.GetStream();
            var reader = new StreamReader(stream);
            string line, key = null;
            // Any request is upgraded: only the key header is read, and no method, path, Upgrade
            // or version header is checked as a WebSocket server normally does.
            while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
                if (line.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase))
                    key = line[18..].Trim();
            var accept = Convert.ToBase64String(System.Security.Cryptography.SHA1.HashData(
                System.Text.Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            var response = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\n" +
                                                               $"Connection: Upgrade\r\nSec-WebSocket-Accept: {accept}\r\n\r\n");
            await stream.WriteAsync(response);

            var socket = WebSocket.CreateFromStream(stream, new WebSocketCreationOptions { IsServer = true });
            var channels = new ConcurrentDictionary<string, bool>();
            _clients[socket] = channels;
            var buffer = new byte[16 * 1024];
            try
            {
                while (true)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    // On a close frame the connection is dropped without the closing reply a
                    // WebSocket server sends back.
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;

                    var input = new CodedInputStream(message.ToArray());
                    while (!input.IsAtEnd)
                    {
                        var command = new Command();
                        input.ReadMessage(command);
                        Log($"[server] command {command}");
                        await Send(socket, Answer(command, channels));
                    }
                }
            }
            catch (Exception e) when (e is WebSocketException || e is IOException)
            {
            }
            _clients.TryRemove(socket, out _);
            Log("[server] client gone");
            tcp.Dispose();
        }

        private Reply Answer(Command command, ConcurrentDictionary<string, bool> channels)
        {
            var reply = new Reply { Id = command.Id };
            if (command.Connect != null)
            {
                reply.Connect = new ConnectResult { Client = "client-" + Interlocked.Increment(ref _nextClient) };
                var userId = command.Connect.Data.IsEmpty ? null : (string)JObject.Parse(command.Connect.Data.ToStringUtf8())["user_id"];
                if (userId != null)
                {
                    channels["#" + userId] = true;
                    reply.Connect.Subs.Add("#" + userId, new SubscribeResult());
                }
            }
            else if (command.Subscribe != null)
            {
                channels[command.Subscribe.Channel] = true;
                reply.Subscribe = new SubscribeResult();
            }
            else if (command.Publish != null)
            {
                reply.Publish = new PublishResult();
            }
            return reply;
        }

        private async Task Send(WebSocket socket, Reply reply)
        {
            var frame = new MemoryStream();
            reply.WriteDelimitedTo(frame);
            await _sendLock.WaitAsync();
            try
            {
                await socket.SendAsync(frame.ToArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
            }
            catch (Exception e) when (e is WebSocketException || e is IOException || e is ObjectDisposedException)
            {
            }
            finally
            {
                _sendLock.Release();
            }
        }
    }
}
