using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;

namespace PBBridge
{
    /// <summary>
    /// The open tables, by room. A join subscribes the room's channel and then serves the table's
    /// pipe (the table client connects to it); the room's publications go to that pipe and the
    /// table's requests go on to the server as publications on the room's channel, except
    /// fraud_recheck, which the bridge handles itself, and the requests to the lobby.
    /// </summary>
    public class TableManager
    {
        public static TableManager Instance { get; } = new TableManager();

        private readonly ConcurrentDictionary<string, JsonLinePipe> _tablePipes = new ConcurrentDictionary<string, JsonLinePipe>();

        public async Task JoinTable(string roomName, string pipeName)
        {
            try
            {
                await Join(roomName, pipeName);
            }
            catch (Exception e)
            {
                PBLogger.Instance.ErrorWithFunctionName(e, false, nameof(JoinTable));
            }
        }

        private async Task Join(string roomName, string pipeName)
        {
            var subscribing = WSConnectionManager.Instance.Subscribe(roomName);
            if (await Task.WhenAny(subscribing, Task.Delay(TimeSpan.FromMilliseconds(ConnectionConfig.RoomJoinTimeoutMs))) != subscribing)
            {
                PBLogger.Instance.Log($"[Bridge] join {roomName} gave up after {ConnectionConfig.RoomJoinTimeoutMs} ms");
                return;
            }
            if (!await subscribing)
                return;

            var stream = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            var pipe = new JsonLinePipe(stream, "Table " + roomName);
            _tablePipes[roomName] = pipe;
            PBLogger.Instance.Log($"[Bridge] joined {roomName}, serving table pipe {pipeName}");
            await stream.WaitForConnectionAsync();
            await pipe.ReadLinesAsync((eventName, data) =>
            {
                if (eventName == "fraud_recheck")
                    PBBridgeApplication.OnFraudRecheck((string)data?["type"]);
                else if (eventName == "lobby_api_request" || eventName == "lobby_action_request")
                    PBBridgeApplication.SendMessageToLobby(eventName, data);
                else
                    _ = WSConnectionManager.Instance.Publish(roomName, JsonConvert.SerializeObject(new JObject { ["event"] = eventName, ["data"] = data }));
            });
            _tablePipes.TryRemove(roomName, out _);
            stream.Dispose();
        }

        /// <summary>
        /// False when no table joined that room.
        /// </summary>
        public bool SendMessageToRoom(string roomName, string eventName, object data)
        {
            if (!_tablePipes.TryGetValue(roomName, out var pipe))
                return false;
            pipe.Send(eventName, data);
            return true;
        }

        public void SendMessageToAllTablePipes(string name, object data)
        {
            foreach (var pipe in _tablePipes.Values)
                pipe.Send(name, data);
        }
    }
}
