/*
 * Feeds lobby bridge messages to LobbyEventReceiver.OnEventReceived and checks their effects on a
 * minimal table for game 1 at big blind 20 with leaderboards enabled. The table is one GameObject
 * holding ScriptReferenceManager, LeaderBoardGamification and PlayersComponent. Receive parses a
 * JSON string into the dictionary the receiver takes, and Push wraps a msg body in a centrifuge
 * event. Console output goes to a StringWriter so that logs about dropped messages can be
 * asserted. Dispose restores the console, English with no remote strings, and a null config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;
using Newtonsoft.Json.Linq;
using PBLocalisationModule;
using UnityEngine;
using Xunit;

namespace Program.Tests.Client.Lobby
{
    [Collection("Unity")]
    public class LobbyEventReceiverTests : IDisposable
    {
        /// <summary>
        /// The original console writer is kept so Dispose can restore it.
        /// </summary>
        private readonly TextWriter _stdout = Console.Out;
        private readonly StringWriter _log = new StringWriter();
        private readonly LeaderBoardGamification _gamification;
        private readonly PlayersComponent _players;

        public LobbyEventReceiverTests()
        {
            UnityHost.Reset();
            var table = new GameObject("Table");
            var references = table.AddComponent<ScriptReferenceManager>();
            references.LeaderBoardGamification = _gamification = table.AddComponent<LeaderBoardGamification>();
            references.playersComponent = _players = table.AddComponent<PlayersComponent>();
            TableDataManager.GameId = "1";
            TableDataManager.GameBigBlind = 20;
            TableDataManager.AppStaticConfig = new AppStaticConfig
            {
                LeaderboardConfig = new FeatureConfig { IsFeatureEnabled = true }
            };
            // Cleared so each ticket case sees only the message its own push produced.
            NotificationHandler.LastMessage = null;
            Console.SetOut(_log);
        }

        public void Dispose()
        {
            Console.SetOut(_stdout);
            // Language and remote strings are static; resetting them keeps the French strings out
            // of later tests.
            LanguageModule.InitRemoteDict(null);
            LanguageModule.SetLanguage(Language.ENGLISH);
            TableDataManager.AppStaticConfig = null;
            UnityHost.Reset();
        }

        // As PBClient hands it on: the "data" of the bridge's received_from_bridge line.
        private static void Receive(string json) =>
            LobbyEventReceiver.OnEventReceived(JObject.Parse(json).ToObject<Dictionary<string, object>>());

        /// <summary>
        /// For example, Push("leaderboard_rank", x) gives
        /// {"event_type":"centrifuge","event_name":"leaderboard_rank","data":{"msg":x}}.
        /// </summary>
        private static string Push(string name, string msg) =>
            $"{{\"event_type\":\"centrifuge\",\"event_name\":\"{name}\",\"data\":{{\"msg\":{msg}}}}}";

        /// <summary>
        /// For example, Leaderboard(1, 20) gives {"miniGameTypeIds":[1],"bigBlinds":[20]}.
        /// </summary>
        private static string Leaderboard(int gameId, double bigBlind) =>
            $"{{\"miniGameTypeIds\":[{gameId}],\"bigBlinds\":[{bigBlind}]}}";

        [Fact]
        public void ApiResponse_LanguageConfig_SwitchesTheTablesLanguageWithTheRemoteStrings()
        {
            Receive("{\"event_type\":\"api\",\"api\":\"language_config\",\"data\":{\"msg\":{\"featureEnabled\":true," +
                    "\"languageId\":\"French\",\"table\":{\"tournamentConstant\":{\"defaultTicketNudgeMessage\":\"Nouveaux tickets\"}}}}}");

            Assert.Equal(Language.FRENCH, LanguageModule.GetCurrentLanguage);
            Assert.Equal("Nouveaux tickets", AppStringKey.TournamentConstant_DefaultTicketNudgeMessage.GetTranslatedValue());
        }

        [Fact]
        public void LivePush_LeaderboardRank_ReachesThisTablesGameOnly()
        {
            // Game 1 at big blind 20 matches the table, and the same rank object reaches both the
            // gamification and the players components.
            Receive(Push("leaderboard_rank", Leaderboard(1, 20)));

            Assert.Equal(new[] { 1 }, _gamification.LastRank.MiniGameTypeIds);
            Assert.Same(_gamification.LastRank, _players.LastChipLeaderRanks);

            _gamification.LastRank = null;
            // Game 2 is not the table's game 1, so nothing is stored.
            Receive(Push("leaderboard_rank", Leaderboard(2, 20)));
            Assert.Null(_gamification.LastRank);
        }

        [Fact]
        public void MessageWithoutEventTypeOrMsg_IsDropped()
        {
            // The first message has no event_type and the second has data without msg; both must
            // be dropped.
            Receive("{\"api\":\"language_config\",\"data\":{\"msg\":{\"featureEnabled\":true,\"languageId\":\"german\"}}}");
            Receive("{\"event_type\":\"centrifuge\",\"event_name\":\"leaderboard_rank\",\"data\":{}}");

            Assert.Contains("Invalid or missing event type", _log.ToString());
            Assert.NotEqual(Language.GERMAN, LanguageModule.GetCurrentLanguage);
            Assert.Null(_gamification.LastRank);
        }

        // A leaderboard push applies only at a table of one of its games and big blinds, while
        // leaderboards are on and the table's game is known.
        [Theory]
        [InlineData("1", 10, true)]
        [InlineData("1", 20, false)]
        [InlineData(null, 20, true)]
        public void LeaderboardPush_ForAnotherTableOrWithLeaderboardsOff_IsDropped(string gameId, double bigBlind, bool enabled)
        {
            TableDataManager.GameId = gameId;
            TableDataManager.GameBigBlind = bigBlind;
            TableDataManager.AppStaticConfig.LeaderboardConfig.IsFeatureEnabled = enabled;

            // Each row breaks one condition: big blind 10 against the push's 20, leaderboards off,
            // or no game id.
            Receive(Push("leaderboard_top_players", Leaderboard(1, 20)));

            Assert.Null(_players.LastChipLeaderRanks);
        }

        // The ticket notice shows the configured nudge text first, else the push's own text when
        // the config allows it and it has one, else the default text; nothing while the feature is off.
        [Theory]
        [InlineData(true, "myTicketsConfig.tableNudgeMessage", true, "3 new tickets", "Tickets await")]
        [InlineData(true, "", true, "3 new tickets", "3 new tickets")]
        [InlineData(true, "", true, "", "You've received new tickets")]
        [InlineData(false, "myTicketsConfig.tableNudgeMessage", true, "3 new tickets", null)]
        public void TicketPush_ShowsNudgeThenBackendThenDefaultText(bool enabled, string nudge, bool showBackend,
            string message, string expected)
        {
            // The remote dictionary supplies the text for the key
            // myTicketsConfig.tableNudgeMessage, so the first row expects "Tickets await".
            LanguageModule.InitRemoteDict("{\"appStaticConfig\":{\"myTicketsConfig\":{\"tableNudgeMessage\":\"Tickets await\"}}}");
            TableDataManager.AppStaticConfig.MyTicketsConfig = new MyTicketsConfig
            {
                IsFeatureEnabled = enabled, TableNudgeMessage = nudge, ShowBackendMessage = showBackend
            };

            Receive(Push("in_app_notifications", $"{{\"message\":\"{message}\"}}"));

            // With the feature off, nothing is shown and LastMessage stays null.
            Assert.Equal(expected, NotificationHandler.LastMessage);
        }
    }
}
