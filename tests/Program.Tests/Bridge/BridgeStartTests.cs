using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PBBridge;
using PBContainer;
using Xunit;

// The shared library's log outputs are one per process, and the bridge and the table client each set them at start, so their tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests.Bridge
{
    [Collection("Bridge")]
    public class BridgeStartTests
    {
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();

        /// <summary>
        /// The skip flag is always set, so these tests never need the server named in server_ip.
        /// </summary>
        internal static string[] Args(string pipe, params string[] extra) => new[]
        {
            "username=bob", "server_ip=ws://127.0.0.1:1", "session_id=s1", "pipe_name=" + pipe, "mode=dev",
            "working_domain=example.test", "urls_to_replace=none", "skip_main_lobby_connect_on_launch=true"
        }.Concat(extra).ToArray();

        [Fact]
        public async Task StartsWithEveryArgument_AsksLobbyForTokenAndKeysUntilAnswered()
        {
            var pipe = "bridge-start-" + Guid.NewGuid().ToString("N");
            using var lobby = LobbyEnd.Serve(pipe);
            // "user_id=42=x" and "mode=dev=staging" check that only the first '=' splits a name
            // from its value.
            var args = Args(pipe, "room_join_timeout=2500", "partner_id=7", "mode_x=1", "user_id=42=x")
                .Where(a => a != "mode=dev").Append("mode=dev=staging").ToArray();

            ApplicationService.Init(args, _log.Enqueue);
            await lobby.Open();

            Assert.Contains(_log, l => l.StartsWith("Bridge is running on version") && l.EndsWith(" in dev=staging mode"));
            Assert.Equal(2500, ConnectionConfig.RoomJoinTimeoutMs);
            Assert.Equal(7, ConnectionConfig.PartnerId);
            Assert.Equal("42=x", WSConnectionManager.Instance.UserId);

            // The first requests come after 5 s; answering them stops the retries.
            var first = await lobby.Read(7000, 2);
            // Sorted, so the order of the two requests does not matter.
            Assert.Equal(new[] { "firebase_token_request", "session_key_request" }, first.Select(m => (string)m["event"]).OrderBy(e => e));
            lobby.Send("{\"event\":\"firebase_token\",\"data\":{\"token\":\"t1\"}}");
            lobby.Send("{\"event\":\"session_key\",\"data\":{\"key\":\"k1\",\"key2\":\"k2\"}}");
            // Nothing should come for 5.5 s, which is longer than the 5 s retry wait.
            Assert.Empty(await lobby.Read(5500));
            Assert.Contains(_log, l => l.Contains("Key received"));
        }

        [Fact]
        public async Task MissingRequiredArgument_StopsBeforeConnecting()
        {
            var pipe = "bridge-missing-" + Guid.NewGuid().ToString("N");
            using var lobby = LobbyEnd.Serve(pipe);

            ApplicationService.Init(Args(pipe).Where(a => !a.StartsWith("session_id=")).ToArray(), _log.Enqueue);

            Assert.Contains("Bridge initialization failed, a few parameters are missing", _log);
            // The lobby pipe never opens because initialisation stopped before it was used.
            await Assert.ThrowsAnyAsync<Exception>(() => lobby.Open(300));
        }

        [Fact]
        public void KeepsRunningWhenItsInputIsClosed()
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "PBContainer.dll"));
            foreach (var arg in Args("bridge-closed-" + Guid.NewGuid().ToString("N"))) start.ArgumentList.Add(arg);
            using var bridge = Process.Start(start);
            // Closing stdin must not end the bridge. It is killed afterwards either way, so no
            // process is left running.
            bridge.StandardInput.Close();

            var exited = bridge.WaitForExit(3000);
            bridge.Kill();
            Assert.False(exited);
        }
    }
}
