using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using PBBridge;
using Xunit;
using Server = global::GameServer.Program;

namespace Program.Tests.Bridge
{
    /// <summary>
    /// Shares the "Bridge" collection with the other bridge and Sentry tests because they set
    /// process-wide state.
    /// </summary>
    [Collection("Bridge")]
    public class BridgeLinksTests : IDisposable
    {
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();
        private readonly ConcurrentQueue<string> _commands = new ConcurrentQueue<string>();
        /// <summary>
        /// Created with port 0. The tests always read the bound port back from _server.Port.
        /// </summary>
        private readonly Server _server = new Server(0);
        private readonly string _id = Guid.NewGuid().ToString("N");
        private readonly LobbyEnd _lobby;

        public BridgeLinksTests()
        {
            // Every command the server receives lands in _commands, and the tests match on its
            // text.
            _server.Log = _commands.Enqueue;
            _server.Start();
            // The pipe name must match the lobby name given to PBBridgeApplication.Init, or the
            // bridge never reaches this end.
            _lobby = LobbyEnd.Serve("lobby-" + _id);
        }

        public void Dispose()
        {
            _lobby.Dispose();
            _server.Stop();
        }

        // PBBridgeApplication.Init as ApplicationService calls it, without its lobby request timers.
        private async Task StartBridge(bool skip, int port)
        {
            PBCommon.Utils.BaseLogger.SetLoggerMethod(_log.Enqueue, null, null, null);
            // The last test expects the log to say "gave up after 300 ms", so this value and that
            // text move together.
            ConnectionConfig.RoomJoinTimeoutMs = 300;
            WSConnectionManager.Instance.UserId = "u" + _id;
            PBBridgeApplication.Init("bob", "", "s1", "lobby-" + _id, "127.0.0.1:" + port, null, "example.test", "none",
                Array.Empty<string>(), null, null, skip, null);
            await _lobby.Open();
        }

        private static async Task<bool> Until(Func<bool> condition, int timeoutMs = 3000)
        {
            // Polls every 20 ms. The closing check counts a condition that turns true on the last
            // step, so the default 3000 ms allows about 150 waits.
            for (var waited = 0; !condition() && waited < timeoutMs; waited += 20)
                await Task.Delay(20);
            return condition();
        }

        private async Task<LobbyEnd> JoinTable(string room, int timeoutMs = 5000)
        {
            // The table pipe is "table-" + room, and Connect below must use the same name.
            _lobby.Send($"{{\"event\":\"join_table\",\"data\":{{\"room_name\":\"{room}\",\"pipe_name\":\"table-{room}\"}}}}");
            var table = LobbyEnd.Connect("table-" + room);
            await table.Open(timeoutMs);
            return table;
        }

        [Fact]
        public async Task ConnectsSubscribesAndRelaysBothWays()
        {
            await StartBridge(false, _server.Port);
            // The session id "s1" given to Init is what reaches the server as the token.
            Assert.True(await Until(() => _commands.Any(c => c.Contains("\"token\": \"s1\""))));

            using var table = await JoinTable("R1" + _id);
            using var other = await JoinTable("R2" + _id);
            Assert.Contains(_commands, c => c.Contains($"\"subscribe\": {{ \"channel\": \"R1{_id}\" }}"));

            // A result of 1 means only the bridge's R1 subscription got the message, not R2's.
            Assert.Equal(1, await _server.Publish("R1" + _id, "{\"event\":\"table-init\",\"data\":{\"seats\":6}}"));
            Assert.Equal(6, (int)(await table.Next("table-init"))["seats"]);
            // The "#" + UserId channel carries user messages, which the bridge passes to the lobby
            // rather than to a table.
            await _server.Publish("#u" + _id, "{\"event\":\"balance\",\"data\":{\"chips\":5}}");
            Assert.Equal(5, (int)(await _lobby.Next("balance"))["chips"]);

            table.Send("{\"event\":\"table-take-seat\",\"data\":{\"seat\":3}}");
            Assert.True(await Until(() => _commands.Any(c => c.Contains("\"publish\": { \"channel\": \"R1" + _id))));

            table.Send("{\"event\":\"lobby_api_request\",\"data\":{\"api\":\"hud_stats\"}}");
            Assert.Equal("hud_stats", (string)(await _lobby.Next("lobby_api_request"))["api"]);
            _lobby.Send("{\"event\":\"received_from_bridge\",\"data\":{\"event_type\":\"api\",\"api\":\"hud_stats\"}}");
            Assert.Equal("hud_stats", (string)(await table.Next("received_from_bridge"))["api"]);
            // One lobby answer reaches every open table, R2 as well as R1.
            Assert.Equal("hud_stats", (string)(await other.Next("received_from_bridge"))["api"]);
        }

        [Fact]
        public async Task SkipFlag_ConnectsOnlyWhenATableJoins()
        {
            await StartBridge(true, _server.Port);
            // False here means no command reached the server within 300 ms while the skip flag is
            // set.
            Assert.False(await Until(() => !_commands.IsEmpty, 300));

            using var table = await JoinTable("R3" + _id);
            Assert.Contains(_commands, c => c.Contains("\"connect\""));
        }

        [Fact]
        public async Task JoinTheServerNeverAnswers_GivesUpAfterTimeout()
        {
            // Accepts connections but never answers.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                await StartBridge(true, ((IPEndPoint)silent.LocalEndpoint).Port);
                // The 1000 ms wait is longer than the 300 ms join timeout, so the bridge gives up
                // first.
                await Assert.ThrowsAnyAsync<Exception>(() => JoinTable("R4" + _id, 1000));
                Assert.Contains(_log, l => l.Contains($"join R4{_id} gave up after 300 ms"));
            }
            finally
            {
                silent.Stop();
            }
        }
    }
}
