/*
 * Checks the table specification tab on the game results panel against a table init message sent
 * through TableEnd. Init adds EV chop, run-it, offload and splash settings to the stock room
 * properties, and callers can append more properties. Rows are fetched by their field names on the
 * tab, and their tooltips, descriptions and new-feature displays are read directly. The last test
 * follows the new-feature reveal through the red-dot and finish events and the user settings
 * requests sent back over the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents.Enums;
using Program.Tests.Client.Table;
using _PROJECT_NEW.Prefabs.Components;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Features.FeatureScene;

namespace Program.Tests.Client.Features
{
    [Collection("Unity")]
    public class TableSpecificationTests : IDisposable
    {
        /// <summary>
        /// TableEnd owns the scene and its pipe, and Dispose hands all cleanup to it.
        /// </summary>
        private readonly TableEnd table = new TableEnd();
        private readonly TableSpecificationComponent tab;

        public TableSpecificationTests()
        {
            UseEnglish();
            TableDataManager.DynamicRakeConfigType = DynamicRakeConfigType.None;
            TableDataManager.UserFireStoreSetting = null;
            // Found with includeInactive true because the results panel may be inactive while its
            // tab already exists.
            tab = table.Scene.GetComponentInChildren<GameResultsPanelComponent>(true).TableSpecificationComponent;
        }

        public void Dispose() => table.Dispose();

        /// <summary>
        /// The replace matches the exact text "maxPlayers":6} in TableEnd.Init; if that text
        /// differs, nothing is replaced and none of these properties is sent. roomProperties must
        /// begin with a comma, as every caller's string does, because it lands just before the
        /// closing brace.
        /// </summary>
        private void Init(string roomProperties = "") => table.Send(TableEnd.Init.Replace("\"maxPlayers\":6}", "\"maxPlayers\":6,\"evChopAllowed\":true,"
            + "\"minPotEvChopBB\":20,\"minPotRitBB\":10,\"upperThresholdPotRitBB\":100,\"ritType\":\"Once\",\"isOffloadChipsEnabled\":true,"
            + "\"offloadingChipsThresholdValueInBBCashGame\":40" + roomProperties + "},\"gameDynamicPropertiesResponseData\":{\"isSplashThePotEnabled\":true,\"splashSharedBonusPercentage\":30}"));

        private SpecificationItemPrefab Row(string name) => Get<SpecificationItemPrefab>(tab, name);

        [Fact]
        public void TableSpecificationShowsTheTablesFeatures()
        {
            Init();
            // offloadingChipsThresholdValueInBBCashGame 40 is shown as "40BB".
            Assert.Contains(Get<List<SpecificationItemTopPart>>(Row("offload"), "topPartLayoutItemsItems"), item => Get<TMP_Text>(item, "descriptionText").text == "40BB");

            // minPotEvChopBB 20 and minPotRitBB 10 appear as "Under …BB pot" tooltips, and
            // upperThresholdPotRitBB 100 appears in the third RIT tooltip.
            Assert.Contains("Under 20BB pot", Get<ToolTipListener>(Row("evCashout"), "topPart1ToolTipListener").messageText);
            Assert.Contains("Under 10BB pot", Get<ToolTipListener>(Row("rit"), "topPart2ToolTipListener").messageText);
            Assert.Contains("100", Get<ToolTipListener>(Row("rit"), "topPart3ToolTipListener").messageText);
            Assert.EndsWith("run once", Get<TextMeshProUGUI>(Row("rit"), "descriptionText").text);
            // splashSharedBonusPercentage 30 is shown with a space before the percent sign.
            Assert.Equal("30 %", Get<TMP_Text>(Get<List<SpecificationItemTopPart>>(Row("splash"), "topPartLayoutItemsItems")[0], "descriptionText").text);
        }

        [Fact]
        public void RunItDescriptionAndRakeCapFollowTheTable()
        {
            // With Twice and TwicePlusOne offered, the description ends in "run it twice" and
            // bolds Twice but not Once.
            Init(",\"interactiveRitOptions\":[\"Twice\",\"TwicePlusOne\"]");
            var description = Get<TextMeshProUGUI>(Row("rit"), "descriptionText").text;
            Assert.EndsWith("run it twice", description);
            Assert.DoesNotContain("<b>Once</b>", description);
            Assert.Contains("<b>Twice</b>", description);

            Assert.False(Row("dynamicRakeBattleCap").gameObject.activeSelf);
            // The static type is set before the event fires, and only after the event does the row
            // turn on.
            TableDataManager.DynamicRakeConfigType = DynamicRakeConfigType.BattleCap;
            AppLevelEvents.OnReceivedDynamicRakeConfigType(DynamicRakeConfigType.BattleCap);
            Assert.True(Row("dynamicRakeBattleCap").gameObject.activeSelf);
        }

        [Fact]
        public void OpeningANewFeatureRevealsItOnce()
        {
            var finished = 0;
            var redDots = new List<(CashFeatureType, bool)>();
            Action onFinish = () => finished++;
            Action<CashFeatureType, bool> onRedDot = (type, on) => redDots.Add((type, on));
            AppLevelEvents.OnNewCashFeatureIntroductionFinish += onFinish;
            AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce += onRedDot;
            var rows = tab.GetComponentsInChildren<SpecificationItemPrefab>(true);
            Func<SpecificationItemPrefab, bool> showsNew = row => Get<List<GameObject>>(Get<TableSpecsNewFeatureDisplay>(row, "featureUnlockDisplay"), "newFeatureTagList")[0].activeSelf;
            // Before init, no row shows a new tag or a red dot.
            Assert.DoesNotContain(rows, row => showsNew(row) || Get<GameObject>(Get<TableSpecsNewFeatureDisplay>(row, "featureUnlockDisplay"), "redDotIcon").activeSelf);
            // After this init, the test expects red dots raised for both EV cashout and RIT.
            Init(",\"interactiveRitTime\":10");
            AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce -= onRedDot;
            Assert.Contains((CashFeatureType.EvCashout, true), redDots);
            Assert.Contains((CashFeatureType.RIT, true), redDots);
            var evCashout = Row("evCashout");
            var display = Get<TableSpecsNewFeatureDisplay>(evCashout, "featureUnlockDisplay");
            var redDot = Get<GameObject>(display, "redDotIcon");

            // The other rows first: none of them takes the EV row's reveal.
            foreach (var row in rows.Where(row => row != evCashout)) Get<Toggle>(row, "toggle").isOn = true;
            // The EV row is opened last, after the other rows; its red dot must go off, while the
            // new tags stay visible on the RIT and EV rows.
            Get<Toggle>(evCashout, "toggle").isOn = true;
            AppLevelEvents.OnNewCashFeatureIntroductionFinish -= onFinish;

            Assert.False(redDot.activeSelf);
            // Rows are compared in hierarchy order, RIT before EV cashout.
            Assert.Equal(new[] { Row("rit"), evCashout }, rows.Where(showsNew));
            Assert.True(TableDataManager.IsEVNewTagRevealed() && TableDataManager.IsRITNewTagRevealed());
            // The settings requests may arrive after the toggles return, so this waits up to one
            // second for two of them; a timeout shows up as failures in the assertions below.
            SpinWait.SpinUntil(() => table.Received.Count(l => l.Contains("UPDATE_USER_FIRESTORE_SETTINGS")) == 2, 1000);
            var requests = table.Received.Where(l => l.Contains("UPDATE_USER_FIRESTORE_SETTINGS")).Select(l => JObject.Parse(l)["data"]).ToList();
            Assert.Equal("UPDATE_USER_FIRESTORE_SETTINGS", (string)requests[0]["action"]);
            // The RIT settings request is expected first and the EV chop request second.
            Assert.True((bool)requests[0]["params"]["settings"]["isRITNewFeatureDisplayed"]);
            Assert.True((bool)requests[1]["params"]["settings"]["isEVChopNewFeatureDisplayed"]);
            // The finish event fires exactly once across all the rows that were opened.
            Assert.Equal(1, finished);
        }
    }
}
