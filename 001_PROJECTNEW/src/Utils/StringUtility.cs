/*
 * Static text and number helpers for a poker client. Hand-strength strings or ranks map to a
 * localisation key, a numeric rank and a snake_case name, and short-deck tables override two of
 * those ranks. Amounts are formatted with Indian digit grouping, and K, L and Cr suffixes are
 * expanded back to plain numbers. The rest builds ordinals, game-type labels and colours,
 * timestamps, month-year dates, wrapped text and trimmed input. No method modifies the lookup
 * tables or the en-IN culture they share, but the hand-strength lookups call
 * TableDataManager.IsShortDeck each time, so their results follow the current table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PBLocalisationModule;
using UnityEngine;

namespace Utils
{
    public static class StringUtility
    {
        public const string CurrencySymbol = "";
        public const string LeaderboardWinningsInitials = "+";
        public const string PlayerWinningAmountInitials = "+";
        /// <summary>
        /// The en-IN culture supplies the separators for DisplayInIndianFormat; the grouping itself
        /// comes from the custom format pattern.
        /// </summary>
        private static CultureInfo indianCultureInfo = new CultureInfo("en-IN");

        public static string HoleCardRevealToastMessage => "Hole cards will be revealed on your turn";
        /// <summary>
        /// A composite format string with CurrencySymbol placed before the value; the doubled
        /// braces survive interpolation as the literal placeholder {0}.
        /// </summary>
        private static string _balanceFormat = $"{CurrencySymbol}{{0}}";
        private static string balanceFormat => _balanceFormat;
        public const string RITPlusIconText = "⁺¹";

        public const string CashGameTimePeriodPrefsKey = ("cash_time_period");
        public const string TourneyGameTimePeriodPrefsKey = ("tourney_time_period");

        /// <summary>
        /// Each entry is (localisation key, rank, snake_case name), keyed by a hand name with
        /// underscores and spaces removed and lower-cased. Several spellings share one tuple, so
        /// "pair", "1pair" and "onepair" all give rank 1. The empty key, with rank -1, is the
        /// fallback result for unknown input.
        /// </summary>
        private static readonly Dictionary<string, (AppStringKey, int, string)> pokerHandStrengthDict = new Dictionary<string, (AppStringKey, int, string)>
        {
            { "", (AppStringKey.EmptyHolder, -1, "") },
            { "highcard", (AppStringKey.HandStrength_HighCard, 0, "high_card") },
            { "pair", (AppStringKey.HandStrength_OnePair, 1, "one_pair") },
            { "1pair", (AppStringKey.HandStrength_OnePair, 1, "one_pair") },
            { "onepair", (AppStringKey.HandStrength_OnePair, 1, "one_pair") },
            { "twopair", (AppStringKey.HandStrength_TwoPair, 2, "two_pair") },
            { "2pair", (AppStringKey.HandStrength_TwoPair, 2, "two_pair") },
            { "threeofakind", (AppStringKey.HandStrength_ThreeOfAKind, 3, "three_of_a_kind") },
            { "3ofakind", (AppStringKey.HandStrength_ThreeOfAKind, 3, "three_of_a_kind") },
            { "straight", (AppStringKey.HandStrength_Straight, 4, "straight") },
            { "flush", (AppStringKey.HandStrength_Flush, 5, "flush") },
            { "fullhouse", (AppStringKey.HandStrength_FullHouse, 6, "full_house") },
            { "fourofakind", (AppStringKey.HandStrength_FourOfAKind, 7, "four_of_a_kind") },
            { "4ofakind", (AppStringKey.HandStrength_FourOfAKind, 7, "four_of_a_kind") },
            { "straightflush", (AppStringKey.HandStrength_StraightFlush, 8, "straight_flush") },
            { "royalflush", (AppStringKey.HandStrength_RoyalFlush, 9, "royal_flush") },
        };

        /// <summary>
        /// In short deck the rank of flush is 6 and full house is 5, the reverse of the standard
        /// table. These entries are checked before the standard table.
        /// </summary>
        private static readonly Dictionary<string, (AppStringKey, int, string)> shortDeckOverrides = new Dictionary<string, (AppStringKey, int, string)>
        {
            { "flush", (AppStringKey.HandStrength_Flush, 6, "flush") },
            { "sixplusflush", (AppStringKey.HandStrength_Flush, 6, "flush") },
            { "fullhouse", (AppStringKey.HandStrength_FullHouse, 5, "full_house") },
            { "sixplusfullhouse", (AppStringKey.HandStrength_FullHouse, 5, "full_house") },
        };

        /// <summary>
        /// Normalises the input and then looks it up, so "Two Pair" and "two_pair" both become
        /// "twopair" and give (TwoPair, 2, "two_pair"). A name found in neither table yields the
        /// empty entry rather than throwing.
        /// </summary>
        public static (AppStringKey, int, string) GetFormattedPokerHandStrength(string handStrength)
        {
            handStrength = handStrength.Replace("_", "").Replace(" ", "").ToLower();

            // Check for short-deck specific mapping
            if (TableDataManager.IsShortDeck() && shortDeckOverrides.TryGetValue(handStrength, out var value))
            {
                return value;
            }
            else
            {
                return pokerHandStrengthDict.TryGetValue(handStrength, out var defaultValue) ? defaultValue : pokerHandStrengthDict[""];
            }
        }

        /// <summary>
        /// Reverse lookup by rank, using a linear scan of the table values. Every entry with a
        /// given rank holds the same tuple, so the first match found is the answer. A rank with no
        /// entry, such as -2 or 10, returns the empty entry.
        /// </summary>
        public static (AppStringKey, int, string) GetFormattedPokerHandStrength(int handRank)
        {
            if (TableDataManager.IsShortDeck())
            {
                // Scanning the overrides first makes rank 5 resolve to full house and rank 6 to
                // flush in short deck. The standard table would give rank 5 as flush.
                foreach (var kvp in shortDeckOverrides)
                {
                    if (kvp.Value.Item2 == handRank)
                    {
                        return kvp.Value;
                    }
                }
            }

            foreach (var kvp in pokerHandStrengthDict)
            {
                if (kvp.Value.Item2 == handRank)
                {
                    return kvp.Value;
                }
            }

            return pokerHandStrengthDict[""];
        }

        private static string AddCurrencySymbol(string value)
        {
            return String.Format(balanceFormat, value);
        }

        /// <summary>
        /// Groups digits in the Indian style, with the last three digits together and then pairs.
        /// When addIndianSymbol is true, the result is also passed through balanceFormat.
        /// </summary>
        public static string DisplayInIndianFormat(object value, bool addIndianSymbol = true)
        {
            if (!addIndianSymbol)
            {
                // Custom grouping gives 12345678 as "1,23,45,678". The last placeholder is '0', so a
                // value of zero produces "0".
                return String.Format(indianCultureInfo, "{0:#,##,##,##0}", value);
            }

            return AddCurrencySymbol(String.Format(indianCultureInfo, "{0:#,##,##,##0}", value));
        }

        /// <summary>
        /// Builds an English ordinal from the decimal digits. A tens digit of 1 always takes "th",
        /// so 12 gives "12th" and 112 gives "112th". Otherwise the last digit decides, so 23 gives
        /// "23rd" and 40 gives "40th".
        /// </summary>
        public static string ToPosition(int number)
        {
            var num = number.ToString();
            var length = num.Length;

            if (length >= 2)
                if (num[length - 2] == '1') return num + "th";

            switch (num[length - 1])
            {
                case '1':
                    return num + "st";
                case '2':
                    return num + "nd";
                case '3':
                    return num + "rd";
                default:
                    return num + "th";
            }
        }

        /// <summary>
        /// Prefixes the key and then turns every dot into an underscore, including dots inside the
        /// key. For example, "a.b" becomes "appStaticConfig_a_b".
        /// </summary>
        public static string GetAppStaticKey(string comingKey)
        {
            return ("appStaticConfig." + comingKey).Replace(".", "_");
        }

        /// <summary>
        /// Uses the value's string form with NumberStyles.Any under the invariant culture. A null
        /// value gives a null string, which fails the parse and returns false.
        /// </summary>
        private static bool IsNumber(object value)
        {
            return double.TryParse(value?.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// The sign is removed first and added back at the end, so only digits pass through the
        /// grouping. For 12345678, part1 is "12345" and part2 is ",678". The regex then inserts a
        /// comma at every position followed by an even number of digits, turning "12345" into
        /// "1,23,45". The result is "1,23,45,678". Values under 1000 leave part1 empty and get no
        /// comma.
        /// </summary>
        public static string AddCommasToNumber(int value)
        {
            var isNegative = value < 0;
            if (isNegative) value = -value;

            var parts = value.ToString(CultureInfo.InvariantCulture).Split('.');
            var integerPart = parts[0];
            var decimalPart = parts.Length > 1 ? "." + parts[1] : "";

            var part1 = integerPart.Substring(0, Math.Max(0, integerPart.Length - 3));
            var part2 = integerPart.Substring(Math.Max(0, integerPart.Length - 3));

            if (!string.IsNullOrEmpty(part1))
            {
                part2 = "," + part2;
            }

            var formattedValue = Regex.Replace(part1, "\\B(?=(\\d{2})+(?!\\d))", ",") + part2 + decimalPart;
            return (isNegative ? "-" : "") + formattedValue;
        }

        /// <summary>
        /// Tries the invariant culture first, so "1.5" reads as 1.5 everywhere. Only if that fails
        /// does it try the device culture, so "1,5" becomes 1.5 in a comma-decimal culture. If both
        /// fail, defaultValue is returned.
        /// </summary>
        public static float TryParseFloat(string value, float defaultValue = 0)
        {
            if (float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float result))
                return result;

            if (float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out result))
                return result;

            return defaultValue;
        }

        /// <summary>
        /// Expands an amount with a suffix: K multiplies by 1,000, L by 100,000 and Cr by
        /// 10,000,000. For example, "2.5L" gives "250000". Empty input gives "0", and text without
        /// a suffix is returned unchanged. The number is parsed as a float and then cast to decimal
        /// for invariant output.
        /// </summary>
        public static string RemoveKLC(string amount)
        {
            if (string.IsNullOrEmpty(amount))
                return "0";

            // The suffixes are tested in the order K, Cr, L, and the first one found decides the
            // multiplier. An unparsable number becomes 0 times the multiplier.
            if (amount.Contains("K"))
                return ((decimal)(TryParseFloat(amount.Replace("K", ""), 0) * 1000)).ToString(CultureInfo.InvariantCulture);
            if (amount.Contains("Cr"))
                return ((decimal)(TryParseFloat(amount.Replace("Cr", ""), 0) * 10000000)).ToString(CultureInfo.InvariantCulture);
            if (amount.Contains("L"))
                return ((decimal)(TryParseFloat(amount.Replace("L", ""), 0) * 100000)).ToString(CultureInfo.InvariantCulture);

            return amount;
        }

        /// <summary>
        /// Unlisted game-type codes fall back to the Hold'em label. The translated text comes from
        /// LanguageModule.
        /// </summary>
        public static string GetGameTypeText(int gameType)
        {
            var value = gameType switch
            {
                1 => AppStringKey.TableName_Holdem,
                2 => AppStringKey.TableName_Plo4,
                17 => AppStringKey.TableName_Plo5,
                18 => AppStringKey.TableName_Texas6,
                20 => AppStringKey.TableName_Plo6,
                21 => AppStringKey.TableName_SuperHoldem,
                _ => AppStringKey.TableName_Holdem,
            };

            return LanguageModule.GetTranslatedValue(value, string.Empty);
        }

        /// <summary>
        /// Returns the label key together with a hex colour string. An unlisted code gets the
        /// Hold'em key and an empty colour.
        /// </summary>
        public static (AppStringKey, string) GetGameTypeAndColor(int gameType)
        {
            switch (gameType)
            {
                case 1:
                    return (AppStringKey.TableName_Holdem, "#062893");

                case 2:
                    return (AppStringKey.TableName_Plo4, "#991f19");

                case 17:
                    return (AppStringKey.TableName_Plo5, "#b67065");

                case 18:
                    return (AppStringKey.TableName_Texas6, "#204236");
                case 20:
                    return (AppStringKey.TableName_Plo6, "#204236");
                case 21:
                    return (AppStringKey.TableName_SuperHoldem, "#204236");

                default: return (AppStringKey.TableName_Holdem, string.Empty); ;
            }
        }

        /// <summary>
        /// Hex colours keyed first by app variant and then by game-type code, read by the
        /// variant-aware overload of GetGameTypeAndColor.
        /// </summary>
        private static Dictionary<AppVarient, Dictionary<int, string>> gameTypeColorDict = new()
        {
            {
                AppVarient.DEFAULT,
                new Dictionary<int, string>
                {
                    { 1, "#062893" },
                    { 2, "#991f19" },
                    { 17, "#b67065" },
                    { 18, "#204236" },
                    { 20, "#204236" },
                    { 21, "#204236" },
                }
            },
            {
                AppVarient.SYNOTIA,
                new Dictionary<int, string>
                {
                    { 1, "#0F5845" },
                    { 2, "#204487" },
                    { 17, "#204487" },
                    { 18, "#204236" },
                    { 20, "#204487" },
                    { 21, "#89461A" },
                }
            }
        };

        /// <summary>
        /// The label key is chosen exactly as in GetGameTypeText, and the colour comes from
        /// gameTypeColorDict. A code missing from the variant's table leaves the colour empty. The
        /// variant itself must be a key of the outer table, because the outer indexer throws on a
        /// missing key.
        /// </summary>
        public static (AppStringKey, string) GetGameTypeAndColor(int gameType, AppVarient appVarient)
        {
            var value = gameType switch
            {
                1 => AppStringKey.TableName_Holdem,
                2 => AppStringKey.TableName_Plo4,
                17 => AppStringKey.TableName_Plo5,
                18 => AppStringKey.TableName_Texas6,
                20 => AppStringKey.TableName_Plo6,
                21 => AppStringKey.TableName_SuperHoldem,
                _ => AppStringKey.TableName_Holdem,
            };

            var color = string.Empty;
            if (gameTypeColorDict[appVarient].ContainsKey(gameType))
            {
                color = gameTypeColorDict[appVarient][gameType];
            }

            return (value, color);
        }

        /// <summary>
        /// Returns whole seconds since the Unix epoch in UTC, as a decimal string.
        /// </summary>
        public static string GetCurrentTimeStamp()
        {
            long unixTimestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return unixTimestamp.ToString();
        }

        /// <summary>
        /// Accepts only the exact "yyyy-MM-dd HH:mm:ss" pattern under the invariant culture. Any
        /// other input, including null, returns the fixed message string rather than throwing.
        /// </summary>
        public static string GetFormattedDate(string dateString)
        {
            DateTime dateValue;
            bool convertDateString = DateTime.TryParseExact(dateString, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateValue);

            if (convertDateString)
            {
                // The escaped quote in the pattern prints a literal apostrophe, giving an
                // abbreviated English month, an apostrophe and a two-digit year.
                return dateValue.ToString("MMM\\'yy", System.Globalization.CultureInfo.InvariantCulture);
            }

            return "Invalid date format!";
        }

        /// <summary>
        /// Arithmetic form of the ordinal rule. Zero and negative numbers are returned without a
        /// suffix, and 11 to 13 in the last two digits take "th", so 111 gives "111th" while 101
        /// gives "101st".
        /// </summary>
        public static string ConvertToOrdinal(int number)
        {
            if (number <= 0)
                return number.ToString();

            int lastTwoDigits = number % 100;

            if (lastTwoDigits >= 11 && lastTwoDigits <= 13)
                return number.ToString() + "th";

            int lastDigit = number % 10;

            switch (lastDigit)
            {
                case 1:
                    return number.ToString() + "st";
                case 2:
                    return number.ToString() + "nd";
                case 3:
                    return number.ToString() + "rd";
                default:
                    return number.ToString() + "th";
            }
        }

        public static string FontSizePercent(int sizePercent = 85)
        {
            return string.Empty;
        }

        /// <summary>
        /// Null gives an empty string. Any other value is formatted by
        /// VGExtension.Extension.Taxonomy with the international currency setting and the flags
        /// shown.
        /// </summary>
        public static string GetFormattedPrizeAmount(double? amount)
        {
            if (amount == null)
            {
                return string.Empty;
            }
            return VGExtension.Extension.Taxonomy(amount.Value, Conversions.CURRENCY.INTERNATIONAL, false, false, ("DEFAULT"), true, false);
        }

        /// <summary>
        /// Null gives an empty string. Any other value is returned in the double's default string
        /// form through a plain format call.
        /// </summary>
        public static string GetFormattedPrizeAmountPSL(double? amount, bool needPtsAtEnd = true)
        {
            if (amount == null)
            {
                return string.Empty;
            }
            return string.Format("{0}", amount);
        }

        /// <summary>
        /// Greedy word wrap on single spaces. When the next word would take the current line's
        /// length past maxLen, a newline replaces the space. For example, "aa bb cc" with maxLen 5
        /// gives "aa bb\ncc".
        /// </summary>
        public static string ConvertToMultilineText(this string text, int maxLen)
        {
            string[] words = text.Split(' ');
            StringBuilder stringBuilder = new StringBuilder();
            int currLen = 0;

            foreach (string word in words)
            {
                if (currLen + word.Length > maxLen)
                {
                    stringBuilder.Append('\n');
                    currLen = 0;
                }
                else if (currLen > 0)
                {
                    stringBuilder.Append(' ');
                    currLen++;
                }

                stringBuilder.Append(word);
                currLen += word.Length;
            }

            return stringBuilder.ToString();
        }

        public static string SanitizeInput(string input, string characterToRemove = "")
        {
            if (!string.IsNullOrEmpty(characterToRemove))
                input = input.Replace(characterToRemove, string.Empty);
            
            // Counts the run of backslashes at the very end of the string.
            int count = 0;
            for (int i = input.Length - 1; i >= 0 && input[i] == '\\'; i--)
            {
                count++;
            }

            // An odd-length run has one backslash left unpaired, and only that last character is
            // dropped. So "a\\\" (three backslashes) becomes "a\\", while an even run is kept as
            // it is.
            if (count % 2 == 1)
            {
                input = input.Substring(0, input.Length - 1);
            }

            return input;
        }
    }
}
