using System.Linq;
using System.Threading;
using Xunit;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using Object = UnityEngine.Object;

namespace Program.Tests.Client.Table
{
    /// <summary>
    /// EventResponseHandler's rules for events that come before table-init, for a stale init and
    /// for a snapshot of a newer hand.
    /// </summary>
    [Collection("Unity")]
    public class QueueRulesTests
    {
        private static string Pot(string hand, string time, int total) =>
            "{\"event\":\"table-update-pot-info\",\"data\":{\"gameHandId\":\"" + hand + "\",\"initTimeStamp\":\"" + time + "\",\"totalPotAmount\":" + total + "}}";

        private static string Emoji(string hand, string time) =>
            "{\"event\":\"table-emoji-show\",\"data\":{\"gameHandId\":\"" + hand + "\",\"initTimeStamp\":\"" + time + "\",\"seatId\":2,\"smilyId\":5}}";

        /// <summary>
        /// The replacement relies on "1001" being the only quoted "1001" in Init, which is its
        /// gameHandId.
        /// </summary>
        private static string InitFor(string hand) => TableEnd.Init.Replace("\"1001\"", "\"" + hand + "\"");

        /// <summary>
        /// This has no trailing space, so it matches any call that starts with the given name. It
        /// is -1 when there was no such call.
        /// </summary>
        private static int IndexOf(string call) => StandIn.Calls.FindIndex(c => c.StartsWith(call));

        [Fact]
        public void BeforeInitOnlyTheLatestEventOfANameIsKeptAndANewerHandDropsTheQueue()
        {
            using var table = new TableEnd();
            table.Send(Pot("1001", "5000", 10));
            table.Send(Pot("1001", "5001", 20));
            table.Send(Emoji("1001", "5002"));
            table.Send(Emoji("1002", "5003"));
            table.Send(InitFor("1002"));

            // The first event of hand 1002 drops every queued event of hand 1001, so no pot update
            // is replayed and the only emoji shown is the one for hand 1002.
            Assert.Equal(-1, IndexOf("BankChipsComponent.UpdateTotalPotAmount"));
            Assert.Single(StandIn.Calls, c => c.StartsWith("EmojiPanelComponent.ShowEmojiAtPosition"));

            using var second = new TableEnd();
            second.Send(Pot("1001", "5000", 10));
            second.Send(Pot("1001", "5001", 20));
            second.Send(TableEnd.Init);

            // Of the two pot events for one hand, only the later one (total 20) is replayed.
            Assert.Equal(new[] { "BankChipsComponent.UpdateTotalPotAmount [20.0]" },
                StandIn.Calls.Where(c => c.StartsWith("BankChipsComponent.UpdateTotalPotAmount")).ToArray());
        }

        [Fact]
        public void AnInitOlderThanTheQueuedHandIsDroppedAndAskedForAgain()
        {
            using var table = new TableEnd();
            table.Send(Pot("1003", "5000", 10));
            table.Send(TableEnd.Init);
            // Init's hand 1001 is older than the queued hand 1003, so the init is dropped and an
            // empty table-init goes back up the pipe. The wait covers the reader thread.
            SpinWait.SpinUntil(() => table.Received.Contains("{\"event\":\"table-init\",\"data\":{}}"), 1000);

            Assert.False(GameState.TableInitialised);
            Assert.Contains("{\"event\":\"table-init\",\"data\":{}}", table.Received);
            Assert.Equal(-1, IndexOf("BankChipsComponent.UpdateTotalPotAmount"));
        }

        [Fact]
        public void AQueuedEventOfANewerHandResetsTheTableBeforeItIsReplayed()
        {
            using var table = new TableEnd();
            table.Send(Pot("1002", "5000", 10));
            table.Send("{\"event\":\"table-chat-message\",\"data\":{\"gameHandId\":\"1001\",\"initTimeStamp\":\"5001\",\"userName\":\"amy\",\"seatId\":2}}");
            table.Send(TableEnd.Init);

            Assert.True(IndexOf("Winner.ResetWinners") >= 0);
            // Replaying the hand 1002 event after an init for hand 1001 resets the table first.
            Assert.True(IndexOf("Winner.ResetWinners") < IndexOf("BankChipsComponent.UpdateTotalPotAmount"));
        }

        [Fact]
        public void ASecondInitForANewerHandReloadsTheScene()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send(InitFor("1005"));

            // A second init for a newer hand reloads the scene, and the handler object is gone.
            Assert.True(GameState.isSceneReloading);
            Assert.False(GameState.TableInitialised);
            Assert.Null(Object.FindObjectOfType<EventResponseHandler>());
        }
    }
}
