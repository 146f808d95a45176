/*
 * Tests the buy-in, top-up, waiting-list and reserve-cancel modal by invoking its static show and
 * response delegates and reading the requests it writes to a TablePipe. The constructor adds what
 * the bare modal lacks: a Button on BuyInPreferences and a text child under each Add button. It
 * then activates the modal and steps one frame. Reserve builds a seat 3 reservation with buy-in
 * bounds of 100 to 1000 and a balance of 5000. Tests set the amount through the input field or the
 * slider and submit with the accept button.
 */
using System;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents.Model;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using PBLocalisationModule;
using VGExtension;
using Xunit;
using static Program.Tests.Client.Features.FeatureScene;

namespace Program.Tests.Client.Features
{
    [Collection("Unity")]
    public class TransactionModalTests : IDisposable
    {
        private readonly TransactionModalComponent modal;
        private readonly TablePipe pipe = new TablePipe();

        public TransactionModalTests()
        {
            UnityHost.Reset();
            UseEnglish();
            TableDataManager.AppStaticConfig = new _PROJECT_NEW.Scripts.State.AppStaticConfig.AppStaticConfig();
            TableDataManager.GameId = "1";
            TableDataManager.IsPasswordProtected = false;
            // CurrentTableSettings is static; a new instance here keeps a buy-in preference set in
            // one test out of the next.
            TableSettingsComponent.CurrentTableSettings = new TableSettingsComponent.TableSettings();
            modal = Build<TransactionModalComponent>();
            Get<GameObject>(modal, "BuyInPreferences").AddComponent<Button>();
            foreach (var add in new[] { "Add1", "Add2", "Add3" })
                new GameObject("Text").AddComponent<TextMeshProUGUI>().transform.SetParent(Get<Button>(modal, add).transform);
            modal.gameObject.SetActive(true);
            // One frame lets the freshly activated modal run its start-up before any delegate
            // fires.
            UnityHost.Step(0.02f);
        }

        public void Dispose()
        {
            pipe.Dispose();
            UnityHost.Reset();
        }

        private Slider Slider => Get<Slider>(modal, "minMaxAmountSlider");
        private TMP_InputField Amount => Get<TMP_InputField>(modal, "enterAmount");
        private LoaderButton Accept => Get<LoaderButton>(modal, "acceptButton");
        private GameObject Container => Get<GameObject>(modal, "buyModalUIObjectContainer");

        private static ReserveSeatBean Reserve(int errorCode = 0) => new ReserveSeatBean
            { seatId = 3, isReserved = true, balance = 5000, minBuyin = 100, maxBuyin = 1000, reserveTimer = 30, errorCode = errorCode };

        [Fact]
        public void BuyInTakesTheSeatWithTheAmountTyped()
        {
            TransactionModalComponent.onShowBuyinModal.Invoke(Reserve());

            Assert.True(Container.activeSelf);
            // With no buy-in preference set, the slider starts at the max of 1000.
            Assert.Equal((100f, 1000f, 1000f), (Slider.minValue, Slider.maxValue, Slider.value));
            // reserveTimer 30 starts the timer at 30 seconds.
            Assert.Equal(30f, Get<UITimer>(modal, "timer").startedSeconds);

            Amount.text = "250";
            Accept.onClick.Invoke();

            var request = JObject.Parse(pipe.ReadLine());
            Assert.Equal("table-take-seat", (string)request["event"]);
            // The typed "250" goes out as a decimal amount for seat 3.
            Assert.Equal((3, 250m), ((int)request["data"]["seatId"], (decimal)request["data"]["amount"]));
            Assert.False(Container.activeSelf);
        }

        /// <summary>
        /// Reads the next pipe line, checks its event name and returns the data as compact JSON, so
        /// tests compare exact strings such as "300.0".
        /// </summary>
        private string Sent(string eventName)
        {
            var request = JObject.Parse(pipe.ReadLine());
            Assert.Equal(eventName, (string)request["event"]);
            return request["data"].ToString(Newtonsoft.Json.Formatting.None);
        }

        private string ErrorText => Get<TMP_Text>(modal, "errorText").text;

        [Fact]
        public void AmountsStayWithinTheBuyInBounds()
        {
            // 40 percent of the max buy-in of 1000 gives the slider value 400.
            TableSettingsComponent.OnBuyInPreferenceUpdate(new TableSettingsComponent.BuyInPreferenceData { buyInPercentage = 40, isdefaultBuyinAllowed = true });
            TransactionModalComponent.onShowBuyinModal.Invoke(Reserve());
            Assert.Equal(400f, Slider.value);

            // "5,000" with a thousands separator parses above the max and clamps to 1000, and
            // empty text drops the slider to the min of 100.
            Amount.text = "5,000";
            Assert.Equal(1000f, Slider.value);
            Amount.text = "";
            Assert.Equal(100f, Slider.value);
            Amount.text = "50";
            // 50 is below the min; on deselect, the slider and the text both snap to 100, with the
            // text formatted through Taxonomy.
            Amount.onDeselect.Invoke(Amount.text);
            Assert.Equal((100f, 100f.Taxonomy()), (Slider.value, Amount.text));
        }

        [Fact]
        public void BalanceAndSeatErrorsShowTheirTexts()
        {
            // A balance of 50 is below minBuyIn 100, so the 5008 top-up error is shown.
            TransactionModalComponent.onShowWaitlistModal.Invoke(new UserBalanceBean { balance = 50, minBuyIn = 100, maxBuyIn = 1000 });
            Assert.True(Get<GameObject>(modal, "ErrorText").activeSelf);
            Assert.Equal(AppStringKey.GameEngine_GameTopup5008.GetTranslatedValue(), ErrorText);

            TransactionModalComponent.onShowBuyinModal.Invoke(Reserve(errorCode: 102));
            Assert.Equal(AppStringKey.GameEngine_GameSeatReserved102.GetTranslatedValue(), ErrorText);
            // Accept with error code 102 only closes the modal.
            Accept.onClick.Invoke();
            Assert.False(Container.activeSelf);
        }

        [Fact]
        public void TopUpWaitlistAndCancelSendTheirRequests()
        {
            // Bounds are 100 to 500 with a balance of 900; the typed 300 is sent as 300.0.
            TransactionModalComponent.onShowTopupModal.Invoke(new TopUpLoadBean { topupLoad = true, balance = 900, minbuyin = 100, maxbuyin = 500 });
            Amount.text = "300";
            Accept.onClick.Invoke();
            Assert.Equal("{\"amount\":300.0}", Sent("table-top-up"));

            // The waiting list buys in for at most the balance.
            TransactionModalComponent.onShowWaitlistModal.Invoke(new UserBalanceBean { balance = 600, minBuyIn = 100, maxBuyIn = 1000 });
            // The balance of 600 is below maxBuyIn 1000, so the slider max becomes 600.
            Assert.Equal(600f, Slider.maxValue);
            Slider.value = 600;
            Accept.onClick.Invoke();
            Assert.Equal("{\"join\":true,\"amount\":600.0}", Sent("table-waiting-list"));

            TransactionModalComponent.onShowBuyinModal.Invoke(Reserve());
            modal.OnCancelClicked();
            // Cancel releases the reservation for seat 3 and closes the modal.
            Assert.Equal("{\"seatId\":3,\"reserve\":false}", Sent("table-reserve-seat"));
            Assert.False(Container.activeSelf);
        }

        [Fact]
        public void WrongInviteCodeKeepsThePasswordTableOpen()
        {
            TableDataManager.IsPasswordProtected = true;
            var code = Get<_PROJECT_NEW.ElveFen.Scripts.PasswordProtectedTable.PasswordProtectedTableInputHandler>(modal, "passwordProtectedTableInputHandler");
            TransactionModalComponent.onShowBuyinModal.Invoke(Reserve());
            // With no code entered, accept shows the invite-code-required error instead of
            // sending.
            Accept.onClick.Invoke();
            Assert.Equal(TransactionConstants.Errors.Error_InviteCodeRequired, code.shownError);

            code.code = "1234";
            Accept.onClick.Invoke();
            // 1000 is the slider's default max value, sent together with the code.
            Assert.Equal("{\"seatId\":3,\"amount\":1000.0,\"code\":\"1234\"}", Sent("table-take-seat"));
            Assert.True(Accept.isLoading);

            // Error 6012 shows the invite-code error, keeps the modal open and clears the loading
            // state so the user can retry.
            TransactionModalComponent.onHandleTakeSeatResponse.Invoke(new TakeSeatBean { errorCode = 6012 });
            Assert.Equal(AppStringKey.TransactionComponent_InvitecodeError_6012, code.shownError);
            Assert.True(Container.activeSelf);
            Assert.False(Accept.isLoading);
        }
    }
}
