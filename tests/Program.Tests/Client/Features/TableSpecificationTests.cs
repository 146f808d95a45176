using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using PBCommon.TableEvents.Enums;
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
        private readonly TableSpecificationComponent tab;

        public TableSpecificationTests()
        {
            UnityHost.Reset();
            UseEnglish();
            TableDataManager.DynamicRakeConfigType = DynamicRakeConfigType.None;
            TableDataManager.ShowNewTagOnEVChop = true;
            TableDataManager.ShowNewTagOnRIT = false;
            TableDataManager.UserFireStoreSetting = null;
            (TableDataManager.MinPotEvChopBB, TableDataManager.UpperThresholdPotEVChopBB) = (20, 0);
            (TableDataManager.MinPotRitBB, TableDataManager.UpperThresholdPotRITBB) = (10, 100);
            TableDataManager.RitType = InteractiveRITOption.Once;
            TableDataManager.InteractiveRitOptions = null;
            tab = Build<TableSpecificationComponent>();
            var evCashout = Row("evCashout");
            Set(evCashout, "topPartLayoutItemsItems", new List<SpecificationItemTopPart> { Build<SpecificationItemTopPart>(evCashout.transform) });
            Set(Get<TableSpecsNewFeatureDisplay>(evCashout, "featureUnlockDisplay"), "newFeatureTagList", new List<GameObject> { new GameObject("New") });
            tab.gameObject.SetActive(true);
        }

        public void Dispose() => UnityHost.Reset();

        private SpecificationItemPrefab Row(string name) => Get<SpecificationItemPrefab>(tab, name);

        private static SpecsInfoData Feature(AppStringKey name, bool enabled = true) =>
            new SpecsInfoData { IsFeatureEnabled = enabled, FeatureName = name, BottomPartDescription = AppStringKey.Empty };

        private void ShowSpecification()
        {
            var evCashout = Feature(AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_FeatureName);
            evCashout.TopPartLayout = new List<SpecsTopPartLayout> { new SpecsTopPartLayout { Title = AppStringKey.Common_BuyIn, Description = "2 BB" } };
            tab.SetSpecificationData(new TableSpecification
            {
                EvCashout = evCashout,
                RIT = Feature(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName),
                BombPot = Feature(AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FeatureName, false),
                DynamicRakeBattleCap = Feature(AppStringKey.Common_BuyIn, false)
            });
            tab.SetSpecificationHighlightedFeatures();
            UnityHost.Step(0.02f);
        }

        [Fact]
        public void TableSpecificationShowsTheTablesFeatures()
        {
            ShowSpecification();

            Assert.True(Row("evCashout").gameObject.activeSelf);
            Assert.False(Row("bombPot").gameObject.activeSelf);
            Assert.Equal("EV Cashout", Get<TextMeshProUGUI>(Row("evCashout"), "specificationFeatureName").text);
            Assert.Equal("2 BB", Get<TMP_Text>(Get<List<SpecificationItemTopPart>>(Row("evCashout"), "topPartLayoutItemsItems")[0], "descriptionText").text);
            Assert.Contains("Under 20BB pot", Get<ToolTipListener>(Row("evCashout"), "topPart1ToolTipListener").messageText);
            Assert.Contains("Under 10BB pot", Get<ToolTipListener>(Row("rit"), "topPart2ToolTipListener").messageText);
            Assert.Contains("100", Get<ToolTipListener>(Row("rit"), "topPart3ToolTipListener").messageText);
            Assert.EndsWith("run once", Get<TextMeshProUGUI>(Row("rit"), "descriptionText").text);
        }

        [Fact]
        public void RunItDescriptionAndRakeCapFollowTheTable()
        {
            TableDataManager.InteractiveRitOptions = new List<InteractiveRITOption> { InteractiveRITOption.Twice, InteractiveRITOption.TwicePlusOne };
            ShowSpecification();
            var description = Get<TextMeshProUGUI>(Row("rit"), "descriptionText").text;
            Assert.EndsWith("run it twice", description);
            Assert.DoesNotContain("<b>Once</b>", description);
            Assert.Contains("<b>Twice</b>", description);

            Assert.False(Row("dynamicRakeBattleCap").gameObject.activeSelf);
            TableDataManager.DynamicRakeConfigType = DynamicRakeConfigType.BattleCap;
            AppLevelEvents.OnReceivedDynamicRakeConfigType(DynamicRakeConfigType.BattleCap);
            Assert.True(Row("dynamicRakeBattleCap").gameObject.activeSelf);
        }

        [Fact]
        public void OpeningANewFeatureRevealsItOnce()
        {
            using var pipe = new TablePipe();
            var finished = 0;
            Action onFinish = () => finished++;
            AppLevelEvents.OnNewCashFeatureIntroductionFinish += onFinish;
            ShowSpecification();
            var evCashout = Row("evCashout");
            var display = Get<TableSpecsNewFeatureDisplay>(evCashout, "featureUnlockDisplay");
            var redDot = Get<GameObject>(display, "redDotIcon");
            AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce(_PROJECT_NEW.Prefabs.Components.CashFeatureType.EvCashout, true);
            Assert.True(redDot.activeSelf);

            Get<Toggle>(evCashout, "toggle").isOn = true;
            AppLevelEvents.OnNewCashFeatureIntroductionFinish -= onFinish;

            Assert.False(redDot.activeSelf);
            Assert.True(Get<List<GameObject>>(display, "newFeatureTagList")[0].activeSelf);
            Assert.True(TableDataManager.IsEVNewTagRevealed());
            var request = JObject.Parse(pipe.ReadLine());
            Assert.Equal("UPDATE_USER_FIRESTORE_SETTINGS", (string)request["data"]["action"]);
            Assert.True((bool)request["data"]["params"]["settings"]["isEVChopNewFeatureDisplayed"]);
            Assert.Equal(1, finished);
        }
    }
}
