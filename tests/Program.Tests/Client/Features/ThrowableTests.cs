/*
 * Tests the throwable picker popup: opening it on another player, throwing to the table pipe, the
 * recents kept in user prefs, and the locked and spectator cases. The constructor builds a small
 * scene by hand: a static config with twelve active ids in one WaterGun category, and a Lottie
 * controller whose Skottie child records the last emoji. The popup is wired with a data asset,
 * button prefabs and two grids, and two players are seated. Grid 0 holds recents and grid 1 the
 * category's throwables; Throw opens the popup and clicks the button for an id in grid 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Scripts.ScriptableObjects;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using LottiePlayer_Animation;
using LottiePlayer_Animation.Skottie;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Features.FeatureScene;

namespace Program.Tests.Client.Features
{
    [Collection("Unity")]
    public class ThrowableTests : IDisposable
    {
        /// <summary>
        /// The locked test throws 4001 and expects the join prompt; RecentsKeepTheTenNewest skips
        /// it and throws the other eleven ids, one more than the ten recents kept.
        /// </summary>
        private static readonly int[] Ids = { 4001, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17 };
        private readonly ThrowablePopupComponent popup;
        private readonly SkottieAnimationController skottie;
        private readonly PlayerComponent alice;
        private readonly GenericModalComponent modal;
        private readonly TablePipe pipe = new TablePipe();

        public ThrowableTests()
        {
            UnityHost.Reset();
            UseEnglish();
            TableDataManager.UserName = "bob";
            GameState.CurrentPlayerSeated = true;
            modal = Build<GenericModalComponent>();
            // Registered so the prompt for a locked throwable lands on this modal, which the test
            // then inspects.
            ScriptReferenceManager.Instance.genericModalComponent = modal;
            UserPrefs.Init("bob");
            // Recents start empty, so the recents grid starts hidden in the first test.
            UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList.Clear();
            var assets = Ids.Select(id => new ThrowableAssetInfo { Id = id, IsActive = true }).ToList();
            TableDataManager.AppStaticConfig = new AppStaticConfig
            {
                AicConfig = new FeatureConfig { IsFeatureEnabled = true },
                ThrowablesConfig = new ThrowablesConfig
                {
                    ThrowableAssets = assets,
                    ThrowableAssetsV2 = new List<ThrowableCategoryConfig> { new ThrowableCategoryConfig { Category = "WaterGun", IsActive = true, Throwables = assets } }
                }
            };

            new GameObject("Data").AddComponent<Data>();
            var lottie = Build<LottieAnimationController>();
            lottie.gameObject.SetActive(true);
            skottie = Get<SkottieAnimationController>(lottie, "SkottieAnimationController");

            popup = Build<ThrowablePopupComponent>();
            var data = ScriptableObject.CreateInstance<ThrowableDataSO>();
            data.throwables = Ids.Select(id => new ThrowableDataSO.ThrowableAsset { Id = id, ThrowableSprite = new Sprite() }).ToList();
            // Recents is listed first and WaterGun second; the tests read recents from Grids[0]
            // and throwables from Grids[1].
            data.categories = new List<ThrowableDataSO.CategoryAsset>
            {
                new ThrowableDataSO.CategoryAsset { Category = ThrowableCategory.Recents }, new ThrowableDataSO.CategoryAsset { Category = ThrowableCategory.WaterGun }
            };
            Set(popup, "throwableDataSO", data);
            var button = FeatureScene.Prefab<EmojiPlayableButton>();
            // A Button is added so Throw can invoke its onClick.
            button.gameObject.AddComponent<Button>();
            Set(popup, "listedThrowablePrefab", button);
            Set(popup, "categoryButtonPrefab", FeatureScene.Prefab<EmojiCategoryButton>());
            var grids = new[] { Build<GridLayoutGroup>(popup.transform), Build<GridLayoutGroup>(popup.transform) };
            Set(popup, "throwableGrids", grids.ToList());
            Set(popup, "throwableGridParents", grids.Select(g => g.gameObject).ToList());

            var players = Get<PlayersComponent>(popup, "playersComponent");
            var bob = Build<PlayerComponent>(players.transform);
            alice = Build<PlayerComponent>(players.transform);
            (bob.SeatNumber, bob.infoUsername, alice.SeatNumber, alice.infoUsername) = (0, "bob", 4, "alice");
            players.playerComponents.AddRange(new[] { bob, alice });
            // Seat 0 is the thrower; in the request, seats 0 and 4 become fromSeatId 1 and
            // toSeatId 5.
            players.currentPlayerSeatNumber = 0;
            popup.toSeatUser = "alice";
            // The panel starts hidden, so Open is what must show it.
            Get<GameObject>(popup, "throwablePanel").SetActive(false);
            popup.gameObject.SetActive(true);
            UnityHost.Run(0.5f);
        }

        public void Dispose()
        {
            pipe.Dispose();
            UnityHost.Reset();
        }

        private GameObject Panel => Get<GameObject>(popup, "throwablePanel");
        private List<GridLayoutGroup> Grids => Get<List<GridLayoutGroup>>(popup, "throwableGrids");
        /// <summary>
        /// includeInactive counts buttons even while the recents grid is hidden.
        /// </summary>
        private int[] Recents => Grids[0].GetComponentsInChildren<EmojiPlayableButton>(true).Select(b => b.Id).ToArray();

        private void Open() => popup.PlayClickedThrowable(alice.transform, alice);

        private void Throw(int id)
        {
            Open();
            Grids[1].GetComponentsInChildren<EmojiPlayableButton>(true).First(b => b.Id == id).GetComponent<Button>().onClick.Invoke();
        }

        [Fact]
        public void ThrowingOneSendsItAndKeepsItInRecents()
        {
            Open();
            Assert.True(Panel.activeSelf);
            // The recents grid stays hidden while there are no recents.
            Assert.Equal((false, true), (Grids[0].gameObject.activeSelf, Grids[1].gameObject.activeSelf));
            Assert.Equal(Ids.Length, Grids[1].GetComponentsInChildren<EmojiPlayableButton>().Length);

            Throw(7);

            // Seat 0 to seat 4 goes out as 1 to 5.
            Assert.Equal("{\"event\":\"table-throw-objects\",\"data\":{\"fromSeatId\":1,\"toSeatId\":5,\"objectId\":7}}", pipe.ReadLine());
            Assert.Equal(7, skottie.LastEmojiId);
            Assert.False(Panel.activeSelf);
            Assert.Equal(new[] { 7 }, Recents);
            Assert.True(UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList.ContainsKey(7));
        }

        [Fact]
        public void RecentsKeepTheTenNewest()
        {
            // Id 99 has no configured asset and stays out of the grid; 9, with the larger stored
            // value, comes before 8.
            UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList[8] = "100";
            UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList[9] = "200";
            UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList[99] = "300";
            Open();
            Assert.Equal(new[] { 9, 8 }, Recents);
            Assert.True(Grids[0].gameObject.activeSelf);

            foreach (var id in Ids.Skip(1)) Throw(id);
            UnityHost.Step(0.02f);

            // Throwing 7 to 17 in order leaves the last ten, 17 down to 8, newest first.
            Assert.Equal(Ids.Skip(1).Reverse().Take(10), Recents);
            // Prefs hold the same ids as the grid, apart from the untouched 99; 7 has dropped out
            // of both.
            Assert.Equal(Recents.OrderBy(i => i), UserPrefs.CurrentUserPrefData.RecentlyPlayedThrowablesList.Keys.Where(k => k != 99).OrderBy(i => i));
        }

        [Fact]
        public void LockedThrowablesAskToJoinAndSpectatorsCannotThrow()
        {
            // The test expects 4001 to open the generic modal instead of being thrown.
            Throw(4001);
            Assert.True(modal.IsShown);
            popup.HidePanel();

            GameState.CurrentPlayerSeated = false;
            popup.UnlockAICContent(true);
            Throw(7);
            // A spectator's throw shows the overlay instead.
            Assert.True(Get<GameObject>(popup, "spectatorOverlay").activeSelf);

            // Only the seated user's throw reaches the pipe.
            GameState.CurrentPlayerSeated = true;
            Throw(8);
            // The next pipe line carries id 8, so neither 4001 nor the spectator's 7 wrote
            // anything before it.
            Assert.Contains("\"objectId\":8", pipe.ReadLine());
        }
    }
}
