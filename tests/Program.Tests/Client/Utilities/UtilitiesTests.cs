/*
 * Pins down the client helpers through their static entry points: amount and ordinal formatting,
 * poker hand-rank lookup keyed by the current game id, an AES round trip, per-user preference
 * storage, and the JSON messages a promise sends to the host bridge. Several of these keep static
 * state (TableDataManager.GameId, UserPrefs.CurrentUserPrefData, the RNBridge.OnMessageToHost
 * event), so each test restores what it changed or uses fresh user names.
 */
using System;
using System.Collections.Generic;
using _PROJECT_NEW.Scripts.Models;
using Newtonsoft.Json.Linq;
using RNUnity;
using Utils;
using Xunit;

namespace Program.Tests.Client.Utilities
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time, which keeps the static state used here from
    /// being touched by two tests at once.
    /// </summary>
    [Collection("Unity")]
    public class UtilitiesTests
    {
        [Fact]
        public void AmountsAreFormattedPerCurrencyStyle()
        {
            Assert.Equal("1.23M", Conversions.FormatWithTaxonomy(Conversions.CURRENCY.INTERNATIONAL, 1234567));
            // GAME_STACK counts in lakhs: 1234567 / 100000 = 12.34567, shown to two places as
            // 12.35.
            Assert.Equal("12.35L", Conversions.FormatWithTaxonomy(Conversions.CURRENCY.GAME_STACK, 1234567));
            Assert.Equal("1.23K", Conversions.FormatWithTaxonomy(Conversions.CURRENCY.INTERNATIONAL_SHORT, 1234.5));
            // With showInBB the amount is divided by the big blind: 2500 / 50 = 50.
            Assert.Equal("50BB", Conversions.FormatWithTaxonomy(Conversions.CURRENCY.INTERNATIONAL, 2500, showInBB: true, bigBlind: 50));
            Assert.Equal("1,500", StringUtility.GetFormattedPrizeAmount(1500));
            // Indian grouping puts three digits at the right, then groups of two.
            Assert.Equal("1,23,45,678", StringUtility.DisplayInIndianFormat(12345678, false));
            // 12 and 111 take "th" even though they end in 2 and 1.
            Assert.Equal(new[] { "1st", "12th", "22nd", "111th" }, Array.ConvertAll(new[] { 1, 12, 22, 111 }, StringUtility.ConvertToOrdinal));
        }

        [Fact]
        public void ShortDeckSwapsTheRanksOfFlushAndFullHouse()
        {
            try
            {
                TableDataManager.GameId = "1";
                // Under GameId "1" Flush ranks 5, but under "18" it ranks 6 and rank 5 maps back
                // to Full House.
                Assert.Equal(5, StringUtility.GetFormattedPokerHandStrength("Flush").Item2);
                TableDataManager.GameId = "18";
                Assert.Equal(6, StringUtility.GetFormattedPokerHandStrength("Flush").Item2);
                Assert.Equal(AppStringKey.HandStrength_FullHouse, StringUtility.GetFormattedPokerHandStrength(5).Item1);
            }
            finally
            {
                // Clears the static game id so later tests see the default ranking.
                TableDataManager.GameId = null;
            }
        }

        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            // Non-ASCII characters check that the text survives the byte encoding in both
            // directions.
            const string text = "{\"user\":\"Zoë\",\"note\":\"日本 ♠\"}";
            var first = EncryptionUtil.EncryptAES(text);
            var second = EncryptionUtil.EncryptAES(text);

            // Equal plaintexts must give different ciphertexts, so each call must mix in fresh
            // randomness, yet both still decrypt.
            Assert.NotEqual(first, second);
            Assert.Equal(text, EncryptionUtil.DecryptAES(first));
            Assert.Equal(text, EncryptionUtil.DecryptAES(second));
        }

        [Fact]
        public void PrefsAreSavedAndLoadedPerUser()
        {
            // GUID suffixes keep the names unused by any data saved in earlier runs.
            string alice = "alice-" + Guid.NewGuid(), bob = "bob-" + Guid.NewGuid();
            UserPrefs.Init(alice);
            UserPrefs.UpdateChatSettings(alice, new ChatSettings { muteAllChats = true });
            UserPrefs.CurrentUserPrefData.RecentlyPlayedEmojisList[3] = "smile";
            UserPrefs.SetUserPrefData(alice, UserPrefs.CurrentUserPrefData);

            // Nothing is stored for a user until their data is saved, so the lookup gives null.
            Assert.Null(UserPrefs.GetUserPrefData(bob));
            UserPrefs.Init(bob);
            // Init for an unknown user starts fresh defaults instead of carrying over the previous
            // user's settings.
            Assert.Equal(bob, UserPrefs.CurrentUserPrefData.userName);
            Assert.False(UserPrefs.CurrentUserPrefData.chatSettings.muteAllChats);

            // Alice's saved data is still readable after the current user switched to Bob.
            var loaded = UserPrefs.GetUserPrefData(alice);
            Assert.True(loaded.chatSettings.muteAllChats);
            Assert.Equal("smile", loaded.RecentlyPlayedEmojisList[3]);
        }

        [Fact]
        public void PromiseAnswersTheHostWithItsHandle()
        {
            var sent = new List<JObject>();
            Action<string> listener = json => sent.Add(JObject.Parse(json));
            // The listener collects every message sent to the host; it is removed in finally so
            // later tests don't feed this list.
            RNBridge.OnMessageToHost += listener;
            try
            {
                var promise = RNPromise<string>.Begin("{\"handle\":7,\"input\":\"balance\"}");
                Assert.Equal("balance", promise.input);
                promise.Resolve(42);
                promise.Reject("no table");
                // Input that isn't JSON still lets the promise send a reply, with a null handle.
                RNPromise.Begin("not json").Resolve();
            }
            finally
            {
                RNBridge.OnMessageToHost -= listener;
            }

            // Each reply wraps the handle from the begin message together with either the return
            // value or the reject reason.
            Assert.Equal("{\"name\":\"resolve\",\"data\":{\"handle\":7,\"retval\":42}}", sent[0].ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal("{\"name\":\"reject\",\"data\":{\"handle\":7,\"reason\":\"no table\"}}", sent[1].ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal(JValue.CreateNull(), sent[2]["data"]["handle"]);
        }
    }
}
