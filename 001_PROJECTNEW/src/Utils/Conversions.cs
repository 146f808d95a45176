/*
 * Turns chip and money amounts into display strings. FormatWithTaxonomy picks a style for each
 * CURRENCY member: commas that group the last three digits and then pairs, K/L/Cr suffixes,
 * western thousands commas, or K/M/B/T suffixes, optionally after dividing by the big blind. Each
 * Convert method strips the sign, branches on the digit count of the integer part, hands off to a
 * comma or suffix helper, and then restores the sign. On any exception it returns the value's
 * plain invariant text. Suffix helpers round or floor to two decimals and carry to the next suffix
 * when the rounded figure reaches the next unit.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace Utils
{
    public static class Conversions
    {
        /// <summary>
        /// Tolerance for near-zero fractions and for the carry checks against 100 and 1000; Floor2
        /// also adds it as an upward nudge.
        /// </summary>
        private const double EPS = 1e-9;

        /// <summary>
        /// Chooses the branch in FormatWithTaxonomy; the four INTERNATIONAL members also select
        /// western commas when amounts are shown in big blinds.
        /// </summary>
        public enum CURRENCY
        {
            GAME_STACK,
            WALLET_BALANCE,
            WALLET_BALANCE_FULL,
            COMMS,
            INTERNATIONAL,
            INTERNATIONAL_SHORT,
            INTERNATIONAL_FULL,
            INTERNATIONAL_FULL_DECIMAL
        }

        /// <summary>
        /// True when the value's text form parses as a double under the invariant culture;
        /// otherwise the Convert methods return that plain text.
        /// </summary>
        private static bool IsNumber(object value)
        {
            return double.TryParse(value?.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// Floors to two decimals after adding EPS so that binary error does not drop a cent: 1.15
        /// * 100 is 114.99999999999999, which floors to 1.14 without the nudge and to 1.15 with it.
        /// </summary>
        private static double Floor2(double v) => Math.Floor(v * 100.0 + EPS) / 100.0;
        /// <summary>
        /// Math.Round's default sends exact midpoints to the even digit, unlike the away-from-zero
        /// rounding in AddCommasToNumberInternational.
        /// </summary>
        private static double Round2(double v) => Math.Round(v, 2);

        /// <summary>
        /// Floors or rounds to two decimals and then prints. With allowTrailingZeros a whole result
        /// prints as "5" and any other result gets two places, so 1.5 becomes "1.50". Without it,
        /// "0.##" gives "1.5" and drops zero decimals.
        /// </summary>
        private static string FormatNumber(double v, bool forceFloor, bool allowTrailingZeros)
        {
            var scaled = forceFloor ? Floor2(v) : Round2(v);
            if (allowTrailingZeros)
            {
                if (Math.Abs(scaled % 1) < EPS)
                    return scaled.ToString("0", CultureInfo.InvariantCulture);
                return scaled.ToString("0.00", CultureInfo.InvariantCulture);
            }
            return scaled.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds to decimalPlaces in fixed-point form, then groups the integer part as the last
        /// three digits preceded by pairs. For example, 12345678.9 becomes "12345678.90" and then
        /// "1,23,45,678.90". The sign is removed first and put back in front at the end.
        /// </summary>
        public static string AddCommasToNumber(double value, int decimalPlaces = 2)
        {
            bool isNegative = false;
            if (value < 0)
            {
                isNegative = true;
                value = -value;
            }

            // Negative counts become zero, so "F0" yields no decimal point and decimalPart below
            // stays empty.
            decimalPlaces = Math.Max(0, decimalPlaces);

            // clean numeric formatting first
            string numberString = value.ToString("F" + decimalPlaces, CultureInfo.InvariantCulture);

            // split into integer and decimal parts
            int decimalPointIndex = numberString.IndexOf('.');
            // Splitting happens after the F rounding, so 999.999 at two places is "1000.00" and is
            // still grouped as "1,000.00".
            string integerPart = decimalPointIndex >= 0 ? numberString.Substring(0, decimalPointIndex) : numberString;
            string decimalPart = decimalPointIndex >= 0 ? numberString.Substring(decimalPointIndex) : "";

            if (integerPart.Length <= 3)
                return (isNegative ? "-" : "") + integerPart + decimalPart;

            // last 3 digits
            string lastThreeDigits = integerPart.Substring(integerPart.Length - 3, 3);
            string remainingDigits = integerPart.Substring(0, integerPart.Length - 3);

            var formattedString = new StringBuilder();

            int len = remainingDigits.Length;
            // An odd-length remainder starts with one digit so that the rest splits into pairs.
            // For "1234567" the remainder "1234" is even, and the result is "12,34,567".
            int startIndex = len % 2;
            if (startIndex > 0)
            {
                formattedString.Append(remainingDigits.Substring(0, startIndex));
                if (len > startIndex)
                    formattedString.Append(',');
            }

            for (int i = startIndex; i < len; i += 2)
            {
                formattedString.Append(remainingDigits.Substring(i, 2));
                if (i + 2 < len)
                    formattedString.Append(',');
            }

            // Reached only when the remainder is non-empty, so the comma before the last three
            // digits is always needed.
            formattedString.Append(',');
            formattedString.Append(lastThreeDigits);

            return (isNegative ? "-" : "") + formattedString.ToString() + decimalPart;
        }

        public static string AddCommasToNumber(int value) => AddCommasToNumber(value, 0);

        private static string AddCommasToNumberInternational(double value, int decimalPlaces = 2)
        {
            // Rounds midpoints away from zero, then groups thousands with commas and shows up to
            // decimalPlaces digits without trailing zeros: 1234567.891 gives "1,234,567.89" and
            // 1234.5 gives "1,234.5".
            value = Math.Round(value, decimalPlaces, MidpointRounding.AwayFromZero);
            string format = "#,0." + new string('#', decimalPlaces);
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Uses pair-grouped commas or K/L/Cr suffixes. One or two integer digits keep a fraction,
        /// and three digits print only the integer part. Four or five digits use commas when
        /// forceComma is set and K otherwise; six or more always use a suffix. klcFontSize adds an
        /// unclosed size tag before the suffix.
        /// </summary>
        public static string ConvertNumberToCommasKLC(this double value, bool forceKLC = false, bool forceComma = false, bool forceRound = false, bool allowTrailingZeros = true, bool forceFloorKLC = false, float klcFontSize = 0f)
        {
            try
            {
                if (!IsNumber(value))
                    return value.ToString(CultureInfo.InvariantCulture);

                double numericValue = value;
                bool isNegative = numericValue < 0;
                if (isNegative) numericValue = -numericValue;
                // Flooring acts on the absolute value, so -12.7 ends up as -12.
                if (forceRound) numericValue = Math.Floor(numericValue);
                if (numericValue % 1 == 0) numericValue = Math.Round(numericValue);

                // The branch depends only on the digits of the integer part; 0.5 counts as one
                // digit and 123.75 as three.
                long nValue = (long)Math.Floor(numericValue);
                int numDigits = nValue.ToString(CultureInfo.InvariantCulture).Length;
                string result;

                switch (numDigits)
                {
                    case 1:
                    case 2:
                        // A fractional value such as 12.5 prints as "12.50", or as "12.5" without
                        // trailing zeros; whole values print bare.
                        result = Math.Abs(numericValue % 1) < EPS
                            ? numericValue.ToString("0", CultureInfo.InvariantCulture)
                            : FormatNumber(numericValue, forceFloorKLC, allowTrailingZeros);
                        break;
                    case 3:
                        // The fraction is dropped: 123.75 prints as "123".
                        result = nValue.ToString(CultureInfo.InvariantCulture);
                        break;
                    case 4:
                    case 5:
                        // Exact multiples of 1000 switch to flooring, so 5000 reads "5K". With
                        // forceComma, 12345 prints "12,345", or "12,345.00" when trailing zeros
                        // are allowed; without it, 12340 reads "12.34K".
                        if (!forceFloorKLC && nValue % 1000 == 0)
                            forceFloorKLC = true;
                        result = forceComma
                            ? AddCommasToNumber((int)Math.Min(int.MaxValue, nValue), allowTrailingZeros ? 2 : 0)
                            : AddKLCToNumber(nValue, klcFontSize, forceFloorKLC, allowTrailingZeros);
                        break;
                    default:
                        result = AddKLCToNumber(nValue, klcFontSize, forceFloorKLC, allowTrailingZeros);
                        break;
                }

                // Any leading '-' in the helper output is trimmed, so only the sign noted at the
                // start is added.
                result = result.TrimStart('-');
                return (isNegative ? "-" : "") + result;
            }
            catch
            {
                // Any exception yields the plain invariant text of the input.
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Picks K for four or five digits (units of 1000), L for six or seven (units of 100,000)
        /// and Cr above that (units of 10,000,000), then formats the scaled value. The rounded
        /// figure only decides the carry; FormatNumber rounds scaled again itself.
        /// </summary>
        private static string AddKLCToNumber(long value, float klcFontSize, bool forceFloor, bool allowTrailingZeros)
        {
            long abs = Math.Abs(value);
            // The unclosed tag goes between the number and the suffix: size 20 turns "12.3K" into
            // "12.3<size=20>K".
            string sizeTag = klcFontSize != 0 ? string.Format("<size={0}>", klcFontSize) : string.Empty;
            string suffix;
            double unit;
            int len = abs.ToString(CultureInfo.InvariantCulture).Length;
            switch (len)
            {
                case 4:
                case 5:
                    suffix = "K"; unit = 1000d; break;
                case 6:
                case 7:
                    suffix = "L"; unit = 100000d; break;
                default:
                    suffix = "Cr"; unit = 10000000d; break;
            }

            double scaled = abs / unit;
            double rounded = forceFloor ? Floor2(scaled) : Round2(scaled);
            // Carry at 100: 99,999 is 99.999 K, which rounds to 100 and prints "1L". With
            // forceFloor it floors to 99.99 and stays "99.99K". Cr never carries.
            if ((suffix == "K" || suffix == "L") && Math.Abs(rounded - 100.0) < EPS)
            {
                suffix = suffix == "K" ? "L" : "Cr";
                scaled = 1.0;
            }

            return FormatNumber(scaled, forceFloor, allowTrailingZeros) + sizeTag + suffix;
        }

        /// <summary>
        /// Western style. Up to three integer digits keep a fraction. Four to six digits print
        /// comma-grouped whole numbers with the fraction dropped, so 123456.78 gives "123,456".
        /// Seven or more digits use M, B or T.
        /// </summary>
        private static string ConvertNumberToCommasMBT(double value, bool forceRound = false, bool allowTrailingZeros = true, bool forceFloorMBT = false, int decimalPlaces = 2)
        {
            try
            {
                if (!IsNumber(value))
                    return value.ToString(CultureInfo.InvariantCulture);

                double numericValue = value;
                bool isNegative = numericValue < 0;
                if (isNegative) numericValue = -numericValue;
                if (forceRound) numericValue = Math.Floor(numericValue);
                if (numericValue % 1 == 0) numericValue = Math.Round(numericValue);

                long nValue = (long)Math.Floor(numericValue);
                int numDigits = nValue.ToString(CultureInfo.InvariantCulture).Length;
                string result;
                string fmt = string.Format("N{0}", decimalPlaces);

                switch (numDigits)
                {
                    case 1:
                    case 2:
                    case 3:
                        // The trimmed-zeros form parses the signed original value, so -12.5 yields
                        // "-12.5" here, and the TrimStart below leaves a single sign. These
                        // branches format with the current culture, not the invariant one.
                        result = numericValue % 1 == 0
                            ? string.Format("{0}", numericValue)
                            : allowTrailingZeros
                                ? numericValue.ToString(fmt)
                                : string.Format("{0}", float.Parse(value.ToString(fmt)));
                        break;
                    case 4:
                    case 5:
                    case 6:
                        result = AddCommasToNumberInternational(nValue, 2);
                        break;
                    default:
                        result = AddMBTToNumber(nValue, forceFloorMBT);
                        break;
                }

                result = result.TrimStart('-');
                return (isNegative ? "-" : "") + result;
            }
            catch
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Uses M from one million, B from one billion and T from one trillion; smaller values
        /// print as plain floored or rounded numbers without trailing zeros.
        /// </summary>
        private static string AddMBTToNumber(long value, bool forceFloor)
        {
            long abs = Math.Abs(value);
            string suffix; double unit;
            if (abs >= 1000000000000L) { suffix = "T"; unit = 1e12; }
            else if (abs >= 1000000000L) { suffix = "B"; unit = 1e9; }
            else if (abs >= 1000000L) { suffix = "M"; unit = 1e6; }
            else
            {
                return FormatNumber(abs, forceFloor, allowTrailingZeros: false);
            }

            double scaled = abs / unit;
            double rounded = forceFloor ? Floor2(scaled) : Round2(scaled);
            // Carry at 1000: 999,999,999 is 999.999999 M, which rounds to 1000 and prints "1B".
            // Floored, as the INTERNATIONAL path requests, it stays "999.99M". T never carries.
            if ((suffix == "M" || suffix == "B") && Math.Abs(rounded - 1000.0) < EPS)
            {
                suffix = suffix == "M" ? "B" : "T";
                scaled = 1.0;
            }

            return FormatNumber(scaled, forceFloor, allowTrailingZeros: false) + suffix;
        }

        /// <summary>
        /// Uses the same digit-count branches as ConvertNumberToCommasKLC, but chooses K, M, B or T
        /// by magnitude. No leading '-' is trimmed from the helper output before the sign is
        /// restored.
        /// </summary>
        public static string ConvertNumberToCommasKMBTOLD(this double value, bool forceKMBT = false, bool forceComma = false, bool forceRound = false, bool allowTrailingZeros = true, bool forceFloorKMBT = false, float kmbtFontSize = 0f)
        {
            try
            {
                if (!IsNumber(value))
                    return value.ToString(CultureInfo.InvariantCulture);

                double numericValue = value;
                bool isNegative = numericValue < 0;
                if (isNegative) numericValue = -numericValue;
                if (forceRound) numericValue = Math.Floor(numericValue);
                if (numericValue % 1 == 0) numericValue = Math.Round(numericValue);

                long nValue = (long)Math.Floor(numericValue);
                int numDigits = nValue.ToString(CultureInfo.InvariantCulture).Length;
                string result;

                switch (numDigits)
                {
                    case 1:
                    case 2:
                        result = Math.Abs(numericValue % 1) < EPS
                            ? numericValue.ToString("0", CultureInfo.InvariantCulture)
                            : FormatNumber(numericValue, forceFloorKMBT, allowTrailingZeros);
                        break;
                    case 3:
                        result = nValue.ToString(CultureInfo.InvariantCulture);
                        break;
                    case 4:
                    case 5:
                        if (!forceFloorKMBT && nValue % 1000 == 0)
                            forceFloorKMBT = true;
                        result = forceComma
                            ? AddCommasToNumber((int)Math.Min(int.MaxValue, nValue), allowTrailingZeros ? 2 : 0)
                            : AddKMBTToNumberOLD(nValue, kmbtFontSize, forceFloorKMBT, allowTrailingZeros);
                        break;
                    default:
                        result = AddKMBTToNumberOLD(nValue, kmbtFontSize, forceFloorKMBT, allowTrailingZeros);
                        break;
                }

                return (isNegative ? "-" : "") + result;
            }
            catch
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Picks the largest of T, B, M or K that the value reaches, so 999,999 is 999.999 K, which
        /// rounds to 1000 and carries to "1M".
        /// </summary>
        private static string AddKMBTToNumberOLD(long value, float kmbtFontSize, bool forceFloor, bool allowTrailingZeros)
        {
            long abs = Math.Abs(value);
            string sizeTag = kmbtFontSize != 0 ? string.Format("<size={0}>", kmbtFontSize) : string.Empty;
            string suffix;
            double unit;

            if (abs >= 1000000000000L) { suffix = "T"; unit = 1e12; }
            else if (abs >= 1000000000L) { suffix = "B"; unit = 1e9; }
            else if (abs >= 1000000L) { suffix = "M"; unit = 1e6; }
            else if (abs >= 1000L) { suffix = "K"; unit = 1e3; }
            else
            {
                return FormatNumber(abs, forceFloor, allowTrailingZeros);
            }

            double scaled = abs / unit;
            double rounded = forceFloor ? Floor2(scaled) : Round2(scaled);

            // carry over to next suffix if we hit 1000 exactly
            if (suffix == "K" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "M"; scaled = 1.0; }
            else if (suffix == "M" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "B"; scaled = 1.0; }
            else if (suffix == "B" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "T"; scaled = 1.0; }

            return FormatNumber(scaled, forceFloor, allowTrailingZeros) + sizeTag + suffix;
        }

        /// <summary>
        /// Matches ConvertNumberToCommasMBT for one or two digits, except that the trimmed-zeros
        /// form parses the sign-stripped value. Three digits print the integer part, and four or
        /// more go to K/M/B/T.
        /// </summary>
        private static string ConvertNumberToCommasKMBT(double value, bool forceRound = false, bool allowTrailingZeros = true, bool forceFloorKMBT = false, int decimalPlaces = 2)
        {
            try
            {
                if (!IsNumber(value))
                    return value.ToString(CultureInfo.InvariantCulture);

                double numericValue = value;
                bool isNegative = numericValue < 0;
                if (isNegative) numericValue = -numericValue;
                if (forceRound) numericValue = Math.Floor(numericValue);
                if (numericValue % 1 == 0) numericValue = Math.Round(numericValue);

                long nValue = (long)Math.Floor(numericValue);
                int numDigits = nValue.ToString(CultureInfo.InvariantCulture).Length;
                string result;
                string fmt = string.Format("N{0}", decimalPlaces);

                switch (numDigits)
                {
                    case 1:
                    case 2:
                        result = numericValue % 1 == 0
                            ? string.Format("{0}", numericValue)
                            : allowTrailingZeros
                                ? numericValue.ToString(fmt)
                                : string.Format("{0}", float.Parse(numericValue.ToString(fmt)));
                        break;
                    case 3:
                        result = string.Format("{0}", nValue);
                        break;
                    default:
                        result = AddKMBTToNumber(nValue, forceFloorKMBT);
                        break;
                }

                return (isNegative ? "-" : "") + result;
            }
            catch
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Shares the thresholds and carries of AddKMBTToNumberOLD, but never adds a size tag or
        /// keeps trailing zeros, so 1,999 floored gives "1.99K".
        /// </summary>
        private static string AddKMBTToNumber(long value, bool forceFloor = false)
        {
            long abs = Math.Abs(value);
            string suffix; double unit;
            if (abs >= 1000000000000L) { suffix = "T"; unit = 1e12; }
            else if (abs >= 1000000000L) { suffix = "B"; unit = 1e9; }
            else if (abs >= 1000000L) { suffix = "M"; unit = 1e6; }
            else if (abs >= 1000L) { suffix = "K"; unit = 1e3; }
            else
            {
                return FormatNumber(value, forceFloor, allowTrailingZeros: false);
            }

            double scaled = abs / unit;
            double rounded = forceFloor ? Floor2(scaled) : Round2(scaled);

            if (suffix == "K" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "M"; scaled = 1.0; }
            else if (suffix == "M" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "B"; scaled = 1.0; }
            else if (suffix == "B" && Math.Abs(rounded - 1000.0) < EPS) { suffix = "T"; scaled = 1.0; }

            return FormatNumber(scaled, forceFloor, allowTrailingZeros: false) + suffix;
        }

        /// <summary>
        /// Formats an amount for the given CURRENCY, optionally in big blinds. preFix is added only
        /// on the final switch path; the zero and big-blind returns leave it off.
        /// </summary>
        public static string FormatWithTaxonomy(CURRENCY currency, double value, bool showInBB = false, bool showSpaceBeforeBB = false, double bigBlind = 1, string preFix = "", string bbFontSize = "", bool forceBB = false)
        {
            string space = showSpaceBeforeBB ? " " : string.Empty;
            // bbFontSize wraps "BB" in a closed size tag; showSpaceBeforeBB puts one space before
            // it.
            string bbTag = string.IsNullOrEmpty(bbFontSize) ? space + "BB" : space + "<size=" + bbFontSize + ">BB</size>";

            // Handle zero value more explicitly
            if (value == 0)
            {
                // Zero returns before the big-blind branch, so forceBB alone yields a plain "0"
                // without the tag.
                return showInBB ? "0" + bbTag : "0";
            }

            if (showInBB || forceBB)
            {
                // Divides by bigBlind: 2500 with bigBlind 10 is 250, printed "250BB", or "250 BB"
                // with the space. International kinds use western commas with up to two decimals.
                // The rest take the pair-grouped path, whose suffixed results carry a "<size=1>"
                // tag before the suffix. A non-positive bigBlind shows "0" with the tag.
                return bigBlind > 0
                    ? (currency == CURRENCY.INTERNATIONAL
                        || currency == CURRENCY.INTERNATIONAL_SHORT
                        || currency == CURRENCY.INTERNATIONAL_FULL
                        || currency == CURRENCY.INTERNATIONAL_FULL_DECIMAL
                        ? Conversions.AddCommasToNumberInternational(value / bigBlind) + bbTag
                        : (Conversions.ConvertNumberToCommasKLC(value / bigBlind, false, true, false, false, false, 1f) + bbTag))
                    : "0" + bbTag;
            }

            string result;
            switch (currency)
            {
                case CURRENCY.GAME_STACK:
                    // Commas for four or five digits, so 12345 reads "12,345", and K/L/Cr above
                    // that, so 2,500,000 reads "25L".
                    result = ConvertNumberToCommasKLC(value, false, forceComma: true, forceRound: false, allowTrailingZeros: false, forceFloorKLC: false);
                    break;
                case CURRENCY.WALLET_BALANCE:
                    // Suffixes keep two decimals: 12,300 reads "12.30K".
                    result = ConvertNumberToCommasKLC(value, true, forceComma: false, forceRound: false, allowTrailingZeros: true, forceFloorKLC: false);
                    break;
                case CURRENCY.WALLET_BALANCE_FULL:
                    // Full pair-grouped form with two decimals: 1234567 reads "12,34,567.00".
                    result = AddCommasToNumber(value);
                    break;
                case CURRENCY.COMMS:
                    // Rounds up before formatting: 1500.2 becomes 1501, which reads "1.50K".
                    result = ConvertNumberToCommasKLC(Math.Ceiling(value), true, forceComma: false, forceRound: true, allowTrailingZeros: true, forceFloorKLC: false);
                    break;
                case CURRENCY.INTERNATIONAL:
                    result = ConvertNumberToCommasMBT(value, false, allowTrailingZeros: false, forceFloorMBT: true, decimalPlaces: 2);
                    break;
                case CURRENCY.INTERNATIONAL_SHORT:
                    result = ConvertNumberToCommasKMBT(value, false, allowTrailingZeros: false, forceFloorKMBT: true);
                    break;
                case CURRENCY.INTERNATIONAL_FULL:
                    // Amounts above 100 round to whole numbers; 100 and below keep up to two
                    // decimals.
                    result = AddCommasToNumberInternational(value, value > 100 ? 0 : 2);
                    break;
                case CURRENCY.INTERNATIONAL_FULL_DECIMAL:
                    result = AddCommasToNumberInternational(value);
                    break;
                default:
                    result = value.ToString(CultureInfo.InvariantCulture);
                    break;
            }

            return preFix + result;
        }
    }
}
