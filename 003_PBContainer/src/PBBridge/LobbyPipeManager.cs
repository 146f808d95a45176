/*
 * Connects the bridge to the lobby's named pipe in the background and relays traffic both ways.
 * StartLobbyPipeClient opens the client stream and, once connected, passes every parsed line to
 * OnMessage. SendMessage writes through the same JsonLinePipe. _pipe stays null until the
 * connection completes, so sends made before then are dropped with a log line.
 */
using System;
using System.IO.Pipes;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;

namespace PBBridge
{
    /// <summary>
    /// The bridge's end of the lobby pipe: the lobby app serves it, the bridge connects as client.
    /// </summary>
    public class LobbyPipeManager
    {
        public static LobbyPipeManager Instance { get; } = new LobbyPipeManager();

        /// <summary>
        /// Receives each message the lobby sends: event name and data.
        /// </summary>
        public Action<string, JToken> OnMessage;

        private JsonLinePipe _pipe;

        public void StartLobbyPipeClient(ConnectionParams connectionParams, string pipeName)
        {
            var stream = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            Task.Run(async () =>
            {
                try
                {
                    PBLogger.Instance.Log($"[Bridge] connecting to lobby pipe {pipeName}");
                    // With no timeout, this waits until the lobby's pipe server accepts the
                    // connection.
                    await stream.ConnectAsync();
                    _pipe = new JsonLinePipe(stream, "Lobby");
                    PBLogger.Instance.Log($"[Bridge] connected to lobby pipe {pipeName}");
                    // The lambda reads OnMessage at each message, so a handler assigned later
                    // still receives the following lines.
                    await _pipe.ReadLinesAsync((name, data) => OnMessage?.Invoke(name, data));
                }
                catch (Exception e)
                {
                    // Connect and read failures end the background task; they are logged with a
                    // trace and not retried.
                    PBLogger.Instance.ErrorWithFunctionName(e, true, nameof(StartLobbyPipeClient));
                }
            });
        }

        public void SendMessage(string eventName, object data)
        {
            // Copied into a local so the null check and the Send act on the same instance even if
            // the background task assigns _pipe in between.
            var pipe = _pipe;
            if (pipe == null)
            {
                PBLogger.Instance.Log($"[Bridge] lobby pipe not connected, {eventName} not sent");
                return;
            }
            pipe.Send(eventName, data);
        }
    }
}
