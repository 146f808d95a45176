using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FraudComp;
using PBLocalisationModule;
using PBCommon.TableEvents.Model;
using TMPro;
using TournamentComponents;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Features.FeatureScene;
using Object = UnityEngine.Object;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

namespace Program.Tests.Client.Table
{
    /// <summary>
    /// The table's jobs, each through the table pipe, ClientEventHandler and EventResponseHandler
    /// as the table scene joins them.
    /// </summary>
    [Collection("Unity")]
    public class TableEventsTests
    {
        private static bool Called(string call) => IndexOf(call) >= 0;

        /// <summary>
        /// The trailing space matches only the exact call name, which is followed by its arguments.
        /// </summary>
        private static int IndexOf(string call) => StandIn.Calls.FindIndex(c => c.StartsWith(call + " "));

        [Fact]
        public void TableInitInitialisesTheTableAndReplaysTheQueueByTimeStamp()
        {
            using var table = new TableEnd();
            table.Send("{\"event\":\"table-update-pot-info\",\"data\":{\"gameHandId\":\"1001\",\"initTimeStamp\":\"5000\",\"totalPotAmount\":30}}");
            // The emoji's time stamp 4000 is before the init's 4500, and it is not shown after
            // init. The pot's 5000 is after it and is replayed.
            table.Send("{\"event\":\"table-emoji-show\",\"data\":{\"gameHandId\":\"1001\",\"initTimeStamp\":\"4000\",\"seatId\":2,\"smilyId\":5}}");
            // Before table-init nothing is dispatched; events are only queued.
            Assert.False(Called("BankChipsComponent.UpdateTotalPotAmount"));

            table.Send(TableEnd.Init);

            Assert.True(GameState.TableInitialised);
            Assert.Equal("1001", GameState.GameHandId);
            Assert.Contains("BankChipsComponent.UpdateTotalPotAmount [30.0]", StandIn.Calls);
            Assert.False(Called("EmojiPanelComponent.ShowEmojiAtPosition"));
            // The init sends a fraud_recheck up the pipe. The wait lets the reader thread collect
            // it.
            SpinWait.SpinUntil(() => !table.Received.IsEmpty, 1000);
            Assert.Contains("{\"event\":\"fraud_recheck\",\"data\":{\"type\":\"table\"}}", table.Received);
        }

        [Fact]
        public void AnEventOfANewerHandResetsTheTableFirst()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            // Hand 1002 is newer than the initialised hand 1001.
            table.Send("{\"event\":\"table-user-action\",\"data\":{\"gameHandId\":\"1002\",\"initTimeStamp\":\"7000\"}}");

            Assert.True(IndexOf("Winner.ResetWinners") >= 0);
            // The reset has to come before the action is applied.
            Assert.True(IndexOf("Winner.ResetWinners") < IndexOf("UserAction.UpdateUserAction"));
        }

        [Fact]
        public void AfterALoaderErrorOnlyThePreInitEventsGetThrough()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"table_loader_error\",\"data\":{\"Code\":20}}");
            table.Send("{\"event\":\"table-emoji-show\",\"data\":{\"seatId\":2,\"smilyId\":6}}");
            // After a loader error the emoji is held back, but the lag value still gets through.
            table.Send("{\"event\":\"server-lag-value\",\"data\":{\"lagValue\":120}}");

            Assert.True(Object.FindObjectOfType<TableClosedPopupComponent>(true).gameObject.activeSelf);
            Assert.False(Called("EmojiPanelComponent.ShowEmojiAtPosition"));
            Assert.True(Called("NetworkLatencyMonitor.UpdateLatency"));
        }

        [Fact]
        public void AnEmptyPayloadIsItsModelAndANullPayloadIsDropped()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            // A null payload is dropped without a call.
            table.Send("{\"event\":\"table-reset\",\"data\":null}");
            Assert.False(Called("Winner.ResetWinners"));

            // An empty object is read as a default model and handled.
            table.Send("{\"event\":\"table-reset\",\"data\":{}}");
            Assert.True(Called("Winner.ResetWinners"));
        }

        [Fact]
        public void HoleCardsBoardRabbitCardsPotsAndReturnedChipsReachTheirComponents()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"table-deal-cards-deal-cards\",\"data\":{\"holeCards\":[{\"rank\":\"A\",\"suit\":\"h\"},{\"rank\":\"K\",\"suit\":\"d\"}]}}");
            table.Send("{\"event\":\"table-open-cards-open\",\"data\":{\"dealerCards\":{\"FLOP\":[{\"rank\":\"2\",\"suit\":\"c\"},{\"rank\":\"7\",\"suit\":\"s\"},{\"rank\":\"9\",\"suit\":\"h\"}]}}}");
            // A null dealerCardsRit still shows the main board's turn.
            table.Send("{\"event\":\"table-open-cards-open\",\"data\":{\"dealerCards\":{\"TURN\":[{\"rank\":\"Q\",\"suit\":\"d\"}]},\"dealerCardsRit\":null}}");
            table.Send("{\"event\":\"table-rabbit-cards\",\"data\":{\"username\":\"amy\",\"rabbitRunCards\":{\"RIVER\":[{\"rank\":\"J\",\"suit\":\"c\"}]}}}");
            table.Send("{\"event\":\"table-update-pot-info\",\"data\":{\"totalPotAmount\":80,\"potAmountList\":[80],\"isRoundEnd\":true}}");
            table.Send("{\"event\":\"return-chips\",\"data\":{\"seatId\":2}}");

            Assert.Contains("DealCardsComponent.DealCards [[\"Ah\",\"Kd\"],true,2]", StandIn.Calls);
            Assert.Contains("DealCardsComponent.DealCards [null,false,2]", StandIn.Calls);
            Assert.Contains("OpenCardsComponent.ShowCards [[\"2c\",\"7s\",\"9h\"],false,true]", StandIn.Calls);
            Assert.Contains("OpenCardsComponent.ShowCards [[\"Qd\"],false,true]", StandIn.Calls);
            Assert.Contains("OpenCardsComponent.ShowRabbitCards [[\"Jc\"]]", StandIn.Calls);
            Assert.Contains("BankChipsComponent.UpdateTotalPotAmount [80.0]", StandIn.Calls);
            Assert.Contains("BankChipsComponent.CollectChips [[0,1],false]", StandIn.Calls);
            Assert.True(Called("UserChipsComponent.ReturnChips"));

            // A double-board bomb pot's rabbit cards without a river toggle both boards' rabbit cards; after a reset, the main board's alone.
            const string rabbit = "{\"event\":\"table-rabbit-cards\",\"data\":{\"rabbitRunCards\":{\"TURN\":[{\"rank\":\"J\",\"suit\":\"c\"}],\"RIVER\":[]}}}";
            // Only toggles with exactly these arguments are counted.
            int Toggled() => StandIn.Calls.Count(c => c == "OpenCardsComponent.ToggleRabbitCard [true,false]");
            table.Send("{\"event\":\"bomb-the-pot\",\"data\":{\"isBombpotHand\":true,\"bombpotInducesDoubleBoard\":true}}");
            table.Send(rabbit);
            // With a double board each rabbit event toggles both boards: 2 calls. After the reset
            // only the main board is toggled: 2 + 1 = 3.
            Assert.Equal(2, Toggled());
            table.Send("{\"event\":\"table-reset\",\"data\":{}}");
            table.Send(rabbit);
            Assert.Equal(3, Toggled());
        }

        [Theory]
        [InlineData("table-user-profit-loss", "{\"gameHandId\":\"1001\"}", "GameResultsPanelComponent.Show")]
        [InlineData("table-chat-message", "{\"userName\":\"amy\",\"message\":\"nh\",\"seatId\":2}", "ChatPanelComponent.WriteMessageToPanel")]
        [InlineData("show-message", "{\"messageID\":1,\"message\":\"EV\"}", "EVCashoutComponent.ShowToastMessageForEVDecision")]
        [InlineData("table-emoji-show", "{\"seatId\":2,\"smilyId\":5}", "EmojiPanelComponent.ShowEmojiAtPosition")]
        public void GameModalsMessagesAndEmojisArriveThroughTheirEvents(string eventName, string data, string call)
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"" + eventName + "\",\"data\":" + data + "}");

            Assert.True(Called(call));
        }

        [Fact]
        public void ATopUpPlaysTheTopUpChips()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"table-top-up\",\"data\":{}}");
            // 0.3 s lets the top-up animation finish, so every chip is back at scale one.
            UnityHost.Run(0.3f);

            Assert.All(Get<List<RectTransform>>(TopupAnimation.Instance, "chipsTransforms"), chip => Assert.Equal(Vector3.one, chip.localScale));
        }

        [Fact]
        public void APlayerRegisteredTournamentMessageShowsItsNotification()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"tournament-message\",\"data\":{\"messageID\":125,\"userName\":\"amy\"}}");

            var notification = Object.FindObjectOfType<TournamentNotificationComponent>();
            Assert.NotNull(notification.GetComponentInChildren<NotificationData>());
            Assert.Contains(notification.GetComponentsInChildren<TextMeshProUGUI>(), text => text.text.Contains("amy"));
        }

        [Fact]
        public void AWinnerMessageThenABlindsUpBothShowTheirPopup()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            var popup = TournamentGenericPopup.Instance;
            table.Send("{\"event\":\"tournament-message\",\"data\":{\"messageID\":132,\"message\":\"bob wins\"}}");
            Assert.Contains(popup.GetComponentsInChildren<TextMeshProUGUI>(), text => text.text == "bob wins");

            table.Send("{\"event\":\"table-update-blinds\",\"data\":{\"smallBlind\":10,\"bigBlind\":20,\"ante\":0}}");
            Assert.Contains(popup.GetComponentsInChildren<TextMeshProUGUI>(), text => text.text == "10/20");
        }

        [Fact]
        public void TheRitOptionsShowAndTheChoiceClickedGoesUpThePipe()
        {
            using var table = new TableEnd();
            const string choice = "{\"event\":\"interactive-rit-options\",\"data\":{\"option\":\"RUN_IT_TWICE\"}}";
            var rit = ScriptReferenceManager.Instance.InteractiveRITUI;
            string[] buttons = { "ritOnce", "ritTwice", "ritThrice", "acceptBtn", "rejectBtn" };
            table.Send(TableEnd.Init);
            // No RIT button shows before the options event.
            Assert.DoesNotContain(buttons, button => Get<Button>(rit, button).gameObject.activeInHierarchy);
            table.Send("{\"event\":\"show-interactive-rit-options\",\"data\":{\"ritOptions\":[\"RUN_IT_ONCE\",\"RUN_IT_TWICE\"],\"ritTimer\":10}}");
            // Only the offered options' buttons show, in their listed order.
            Assert.Equal(new[] { "ritOnce", "ritTwice" }, buttons.Where(button => Get<Button>(rit, button).gameObject.activeInHierarchy));

            Get<Button>(rit, "ritTwice").onClick.Invoke();
            // The clicked option goes up the pipe as an interactive-rit-options event.
            SpinWait.SpinUntil(() => table.Received.Contains(choice), 1000);

            Assert.Contains(choice, table.Received);
        }

        [Fact]
        public void ClaimedPracticeChipsKeepTheClaimedTextWhenTheLanguageChanges()
        {
            // The language is shared state, so it is set to English before and after this test.
            UseEnglish();
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"received_from_bridge\",\"data\":{\"event_type\":\"api\",\"api\":\"claim_practice_chips\",\"data\":{\"msg\":{\"ClaimChipsResponse\":{\"PracticeChips\":5000}}}}}");
            table.Send("{\"event\":\"received_from_bridge\",\"data\":{\"event_type\":\"api\",\"api\":\"language_config\",\"data\":{\"msg\":{\"featureEnabled\":true,\"languageId\":\"French\",\"table\":{}}}}}");
            // All three values are read while French is still current, so the claimed text is
            // compared in French.
            var (language, text, claimed) = (LanguageModule.GetCurrentLanguage, Get<TMP_Text>(Object.FindObjectOfType<TransactionModalComponent>(), "addCashButtonText").text,
                AppStringKey.PopupConstant_ClaimedChips.GetTranslatedValue());
            UseEnglish();

            Assert.Equal((Language.FRENCH, claimed), (language, text));
        }

        [Fact]
        public void TheSpecificationRowsFollowTheRoomProperties()
        {
            UseEnglish();
            using var table = new TableEnd();
            // The straddle and RIT flags are added to the room properties.
            table.Send(TableEnd.Init.Replace("\"maxPlayers\":6", "\"maxPlayers\":6,\"isStraddle\":true,\"isRit\":true"));
            Assert.Contains("TableOptionsController.ShowStraddleAndRITOptions [true,true]", StandIn.Calls);

            var specification = Object.FindObjectOfType<GameResultsPanelComponent>().TableSpecificationComponent;
            var straddle = Get<SpecificationItemPrefab>(specification, "straddle");
            Assert.True(straddle.gameObject.activeSelf);
            Assert.Equal("Straddle", Get<TextMeshProUGUI>(straddle, "specificationFeatureName").text);
            // Without a bomb-pot property, that row stays hidden.
            Assert.False(Get<SpecificationItemPrefab>(specification, "bombPot").gameObject.activeSelf);
        }

        [Fact]
        public void AChatLineShowsInTheSpeakersBubbleAndTheBestHandMarksItsChartRow()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"table-chat-message\",\"data\":{\"userName\":\"amy\",\"message\":\"nh\",\"seatId\":2,\"chatBubble\":true}}");
            table.Send("{\"event\":\"table-player-hand-strength-meter-show\",\"data\":{\"userBestHand\":\"Flush\"}}");
            // 0.6 s of frames lets the bubble and the meter's highlight settle.
            UnityHost.Run(0.6f);

            var players = ScriptReferenceManager.Instance.playersComponent;
            var bubble = players.GetPlayerByName("amy").chatBubbleComponent;
            Assert.Equal("nh", Get<TextMeshProUGUI>(bubble, "chatBubbleText").text);
            // The expected y is -33 - 42 * 4 = -201, checked to one decimal place.
            Assert.Equal(-33 - 42 * 4, Get<RectTransform>(players.handStrengthMeterPrompt, "highlightBoard1").anchoredPosition.y, 1);
        }

        [Fact]
        public void TheUsersSeatIsRecordedWhereTheSeatsArrive()
        {
            using var table = new TableEnd();
            table.Send(TableEnd.Init);
            var players = ScriptReferenceManager.Instance.playersComponent;
            Assert.True(GameState.CurrentPlayerSeated);
            // Seat id 1 is player index 0, the object named "Seat1".
            Assert.Equal((1, 0, "Seat1"), (GameState.CurrentUserSeatId, players.currentPlayerSeatNumber, players.GetCurrentPlayerComponent().name));

            // The user's own emoji echo is not shown again.
            table.Send("{\"event\":\"table-emoji-show\",\"data\":{\"seatId\":1,\"smilyId\":5}}");
            Assert.False(Called("EmojiPanelComponent.ShowEmojiAtPosition"));

            // Moving to seat 4 leaves seat 1 empty, so the user is found at the new seat.
            table.Send("{\"event\":\"table-seats-update\",\"data\":{\"seatResponseDataList\":[{\"seatId\":4,\"userName\":\"bob\",\"isPlaying\":true}]}}");
            Assert.Equal("Seat4", players.GetPlayerByName("bob").name);

            // A seats update without bob leaves the user unseated, at index -1.
            table.Send("{\"event\":\"table-seats-update\",\"data\":{\"seatResponseDataList\":[{\"seatId\":2,\"userName\":\"amy\",\"isPlaying\":true}]}}");
            Assert.False(GameState.CurrentPlayerSeated);
            Assert.Equal(-1, players.currentPlayerSeatNumber);

            // The buy-in modal open while the user watches closes when a seats update seats the user; a seated user's top-up stays open.
            var modal = Get<GameObject>(Object.FindObjectOfType<TransactionModalComponent>(true), "buyModalUIObjectContainer");
            // Both sends of this update seat bob at seat 3.
            const string seated = "{\"event\":\"table-seats-update\",\"data\":{\"seatResponseDataList\":[{\"seatId\":3,\"userName\":\"bob\",\"isPlaying\":true}]}}";
            table.Send("{\"event\":\"table-buy-in-open\",\"data\":{\"seatId\":3,\"isReserved\":true,\"balance\":5000,\"minBuyin\":100,\"maxBuyin\":1000}}");
            Assert.True(modal.activeSelf);
            table.Send(seated);
            Assert.False(modal.activeSelf);
            // The top-up modal opens while bob is seated, so the next seats update leaves it open.
            table.Send("{\"event\":\"table-top-up-open\",\"data\":{\"topupLoad\":true,\"balance\":900,\"minbuyin\":100,\"maxbuyin\":500}}");
            table.Send(seated);
            Assert.True(modal.activeSelf);
        }

        [Fact]
        public void AnAllInOrFoldBuyInTakesTheSeatWithTheMaxBuyInAtOnce()
        {
            using var table = new TableEnd();
            const string takeSeat = "{\"event\":\"table-take-seat\",\"data\":{\"seatId\":3,\"amount\":100.0,\"code\":null}}";
            // For the Allinfold list type, a maxBuyIn of 100 is used as the amount.
            table.Send(TableEnd.Init.Replace("\"maxPlayers\":6", "\"maxPlayers\":6,\"listType\":\"Allinfold\",\"maxBuyIn\":100"));
            table.Send("{\"event\":\"table-buy-in-open\",\"data\":{\"seatId\":3,\"isReserved\":true,\"balance\":5000}}");
            // The take-seat is sent at once, with no modal input.
            SpinWait.SpinUntil(() => table.Received.Any(line => line.Contains("table-take-seat")), 1000);

            Assert.Contains(takeSeat, table.Received);
        }

        [Fact]
        public void SplashThePotArrivesThroughItsEvent()
        {
            using var table = new TableEnd();
            bool? illusion = null;
            // The handler is added to a static event.
            AppLevelEvents.OnSplashPotIllusionAnimAction += value => illusion = value;
            table.Send(TableEnd.Init);
            table.Send("{\"event\":\"splash-the-pot\",\"data\":{\"isIllusion\":true}}");
            // Assigning null clears the subscriber, so later tests don't call into this closure.
            AppLevelEvents.OnSplashPotIllusionAnimAction = null;

            Assert.True(illusion);
        }

        [Fact]
        public void AFraudMessageOpensThePopup_TryAgainSendsARecheck_AQuitClosesTheTable()
        {
            using var table = new TableEnd();
            const string recheck = "{\"event\":\"fraud_recheck\",\"data\":{\"type\":\"table\"}}";
            table.Send(TableEnd.Init);
            var fraud = Object.FindObjectOfType<FraudHandlingComp>();
            table.Send("{\"event\":\"received_from_bridge\",\"data\":{\"event_type\":\"fraud_detected\",\"data\":{\"title\":\"Hold on\",\"message\":\"Odd play\"}}}");
            Assert.True(fraud.IsFraudSuspicious);
            Assert.Contains(fraud.GetComponentsInChildren<TextMeshProUGUI>(true), t => t.text == "Odd play");

            // Only one button shows, and clicking it clears the suspicion and hides the button.
            Assert.Single(fraud.GetComponentsInChildren<Button>()).onClick.Invoke();
            Assert.False(fraud.IsFraudSuspicious);
            Assert.Empty(fraud.GetComponentsInChildren<Button>());
            // The auto-quit closes the table and shows the closed popup.
            table.Send("{\"event\":\"auto-quit-table\",\"data\":{\"code\":1}}");
            // Both rechecks are awaited, since the reader thread fills Received asynchronously.
            SpinWait.SpinUntil(() => table.Received.Count(line => line == recheck) == 2, 1000);

            // One recheck from the table's init, one from the button.
            Assert.Equal(2, table.Received.Count(line => line == recheck));
            Assert.True(Object.FindObjectOfType<TableClosedPopupComponent>(true).gameObject.activeSelf);
        }
    }
}
