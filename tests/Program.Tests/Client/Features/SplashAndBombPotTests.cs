/*
 * Drives the bomb-pot and splash-the-pot table features through AppLevelEvents in a reset Unity
 * host, then checks what their views show and what user preferences record. Each test builds its
 * components with the BombPot and Splash helpers, which set popup and animation prefabs into named
 * fields before activating the object. After building, the tests fire events and advance time with
 * UnityHost.Step or Run. The shared config is installed on TableDataManager in the constructor, so
 * a test sets its feature configs before building components. Both popup show counters start at
 * zero in every test.
 */
using System;
using System.Collections.Generic;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using LottiePlayer_Animation.Bridge;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents.Model;
using TMPro;
using UnityEngine;
using VGExtension;
using Xunit;
using static Program.Tests.Client.Features.FeatureScene;

namespace Program.Tests.Client.Features
{
    /// <summary>
    /// Every feature test class joins the Unity collection, so xunit runs them one at a time; they
    /// all change static state such as TableDataManager and UserPrefs.
    /// </summary>
    [Collection("Unity")]
    public class SplashAndBombPotTests : IDisposable
    {
        /// <summary>
        /// One config per test instance; BombPot fills in BombThePotConfig only when the test has
        /// not set one, so a test's own settings survive.
        /// </summary>
        private readonly AppStaticConfig config = new AppStaticConfig();

        public SplashAndBombPotTests()
        {
            // Resets the host first so objects and hooks from an earlier test do not leak in;
            // Dispose resets again afterwards.
            UnityHost.Reset();
            UseEnglish();
            TableDataManager.AppStaticConfig = config;
            TableDataManager.UserName = "bob";
            UserPrefs.Init("bob");
            // Zeroing both counters makes the popups eligible on their first trigger, and
            // InfoPopupsShowAsOftenAsUserPrefsAllow counts up from these zeros.
            UserPrefs.CurrentUserPrefData.currentBombThePotInfoPopupShowCount = 0;
            UserPrefs.CurrentUserPrefData.currentSplashInfoPopupShownCount = 0;
        }

        public void Dispose() => UnityHost.Reset();

        /// <summary>
        /// Every prefab built here gets a CanvasGroup, and the optional callback can add children
        /// before the prefab is handed to a component.
        /// </summary>
        private static T Prefab<T>(Action<T> wire = null) where T : Component
        {
            var prefab = FeatureScene.Prefab<T>();
            prefab.gameObject.AddComponent<CanvasGroup>();
            wire?.Invoke(prefab);
            return prefab;
        }

        private BombThePotComponent BombPot()
        {
            // The default gives the rules modal an empty JArray body rather than null.
            config.BombThePotConfig ??= new BombThePotConfig { rulesModalData = new BombThePotConfig.RulesModal { bodyContent = new JArray() } };
            var bombPot = Build<BombThePotComponent>();
            // Fields are named by string, so the compiler will not catch a rename on the
            // component.
            Set(bombPot, "bombThePotInfoPopup", Prefab<BombThePotInfoPopup>().gameObject);
            Set(bombPot, "bombThePotAnimPrefabObject", Prefab<BombThePotAnimComp>().gameObject);
            // The new-animation slot and the legacy slot both get a BombThePotAnimComp, so the
            // tests find the view whichever slot useNewAnimation selects.
            Set(bombPot, "bombThePotAnimLegacyPrefabObject", Prefab<BombThePotAnimComp>().gameObject);
            // Activated only after every field is set, so the component's enable-time code already
            // sees the wired prefabs.
            bombPot.gameObject.SetActive(true);
            return bombPot;
        }

        private SplashThePotComponent Splash()
        {
            var splash = Build<SplashThePotComponent>();
            Set(splash, "splashInfoPopupPrefabObject", Prefab<SplashThePotInfoPopup>());
            // The legacy row prefab needs a SplashThePotHistoryUIEle because the history test
            // reads row values from that component.
            Set(splash, "splashHistoryObjectLegacy", Prefab<SplashThePotHistoryView>(view =>
                Get<GameObject>(view, "splashHistoryUIElePrefabObjectLegacy").AddComponent<SplashThePotHistoryUIEle>()).gameObject);
            splash.gameObject.SetActive(true);
            return splash;
        }

        [Fact]
        public void BombPotAnnouncesItsAnte()
        {
            config.BombThePotConfig = new BombThePotConfig { useNewAnimation = true };
            var bombPot = BombPot();

            // Ante 2 is expected to show as "2BB"; bombpotInducesDoubleBoard sets the static
            // double-board flag checked just below.
            AppLevelEvents.OnBombThePotInit(new BombThePotBean { isBombpotHand = true, gameHandId = "h1", ante = 2, bombpotInducesDoubleBoard = true });
            UnityHost.Step(0.02f);
            var view = bombPot.GetComponentInChildren<BombThePotAnimComp>();
            Assert.True(TableDataManager.IsBombPotInducesDoubleBoardHand);

            // The texts are checked only after the Lottie handle reports it has started, so the
            // test raises that start by hand.
            view.GetComponentInChildren<LottiePlayerBridge>().LastHandle.InvokeStarted();
            UnityHost.Run(1f);
            Assert.Equal(("2BB", "BOMB POT"), (Get<TMP_Text>(view, "anteAmountText").text, Get<TMP_Text>(view, "titleText").text));
            // Two more seconds of run time must remove the animation view from the hierarchy.
            UnityHost.Run(2f);
            Assert.Null(bombPot.GetComponentInChildren<BombThePotAnimComp>());
        }

        [Fact]
        public void InfoPopupsShowAsOftenAsUserPrefsAllow()
        {
            // Max counts of 1 allow each popup to appear automatically once; the second round
            // checks that a further trigger is suppressed.
            config.BombThePotConfig = new BombThePotConfig { rulesModalMaxOpenCount = 1, rulesModalData = new BombThePotConfig.RulesModal { bodyContent = new JArray() } };
            config.SplashThePotConfig = new SplashThePotConfig { RulesModalMaxCount = 1 };
            var bombPotHand = new BombThePotBean { isBombpotHand = true, gameHandId = "h1" };

            var bombPot = BombPot();
            AppLevelEvents.OnBombThePotInit(bombPotHand);
            UnityHost.Step(0.02f);
            Assert.NotNull(bombPot.GetComponentInChildren<BombThePotInfoPopup>());
            var splash = Splash();
            AppLevelEvents.OnToggleSplashThePotAction(true);
            splash.GetComponentInChildren<SplashThePotInfoPopup>().OnCloseClick();
            UnityHost.Step(0.02f);
            Assert.Null(splash.GetComponentInChildren<SplashThePotInfoPopup>());
            // Each counter goes from 0 to 1 after one showing.
            Assert.Equal((1, 1), (UserPrefs.CurrentUserPrefData.currentBombThePotInfoPopupShowCount, UserPrefs.CurrentUserPrefData.currentSplashInfoPopupShownCount));

            // Reset clears the scene but not UserPrefs, so both counters stay at 1, which now
            // equals the max of 1.
            UnityHost.Reset();
            bombPot = BombPot();
            splash = Splash();
            AppLevelEvents.OnBombThePotInit(bombPotHand);
            AppLevelEvents.OnToggleSplashThePotAction(true);
            Assert.Null(bombPot.GetComponentInChildren<BombThePotInfoPopup>());
            Assert.Null(splash.GetComponentInChildren<SplashThePotInfoPopup>());

            // A direct ShowPopupType request opens the popup past the max and still raises the
            // counter, from 1 to 2.
            AppLevelEvents.ShowPopupType(PopupHandlerType.BombThePotInfo);
            Assert.NotNull(bombPot.GetComponentInChildren<BombThePotInfoPopup>());
            Assert.Equal(2, UserPrefs.CurrentUserPrefData.currentBombThePotInfoPopupShowCount);
        }

        [Fact]
        public void SplashHistoryListsTheLastSplashes()
        {
            // TablePipe captures the outgoing request lines; the using declaration disposes it
            // when the test ends.
            using var pipe = new TablePipe();
            (TableDataManager.GameId, TableDataManager.ListType, TableDataManager.GameSmallBlind, TableDataManager.GameBigBlind) = ("1", "Cash", 1, 2);
            // ScriptReferenceManager supplies tableComponentAnim.PanelHolder, where the history
            // view is expected to appear.
            var references = Build<ScriptReferenceManager>();
            references.gameObject.SetActive(true);
            Splash();

            AppLevelEvents.OnToggleSplashHistoryAction(true);
            var request = JObject.Parse(pipe.ReadLine());
            // ListType "Cash" is sent upper-cased as the tableTag.
            Assert.Equal(("splash_table_stats", "CASH"), ((string)request["data"]["api"], (string)request["data"]["params"]["tableTag"]));
            var view = references.tableComponentAnim.PanelHolder.GetComponentInChildren<SplashThePotHistoryView>();
            UnityHost.Step(0.02f);
            // The loader stays on while the response is awaited.
            Assert.True(Get<LoaderManager>(view, "loader").isShowingLoader);

            // The two entries have dropCounts 2 and 3, which sum to the total of 5 checked below.
            AppLevelEvents.OnSplashHistoryDataResponseRecvAction(
                "{\"msg\":{\"list\":[{\"splashAmount\":12.5,\"dropCount\":2,\"isMegaSplash\":false},{\"splashAmount\":100,\"dropCount\":3,\"isMegaSplash\":true}],\"splashPoolContributors\":{\"SPLASH_CREDIT\":40}}}");
            UnityHost.Step(0.02f);

            var rows = Get<Transform>(view, "contentHolder").GetComponentsInChildren<SplashThePotHistoryUIEle>();
            Assert.Equal(new[] { (12.5m, "2", false), (100m, "3", true) }, Array.ConvertAll(rows, r => (r.splashAmount, r.dropCount, r.isMegaSplash)));
            Assert.Equal("5", Get<TextMeshProUGUI>(view, "totalDropCountText").text);
            Assert.Equal(325d.Taxonomy(), Get<TextMeshProUGUI>(view, "totalDropAmountText").text);
            Assert.False(Get<LoaderManager>(view, "loader").isShowingLoader);
            Assert.False(Get<GameObject>(view, "emptyStatePanel").activeSelf);

            // An empty list turns the empty-state panel on.
            AppLevelEvents.OnSplashHistoryDataResponseRecvAction("{\"msg\":{\"list\":[]}}");
            UnityHost.Step(0.02f);
            Assert.True(Get<GameObject>(view, "emptyStatePanel").activeSelf);

            AppLevelEvents.OnToggleSplashHistoryAction(false);
            UnityHost.Run(0.3f);
            // Unity's overloaded == treats a destroyed object as null, so this checks that the
            // view was destroyed during the 0.3 s close.
            Assert.True(view == null);
        }
    }
}
