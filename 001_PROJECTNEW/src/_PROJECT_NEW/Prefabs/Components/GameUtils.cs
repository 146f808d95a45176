using System;
using System.Globalization;

namespace _PROJECT_NEW.Prefabs.Components
{
    /// <summary>
    /// Date helpers for the table's texts.
    /// </summary>
    public static class GameUtils
    {
        /// <summary>
        /// A Unix time in ms as a local date and time text; withTime false gives the date alone.
        /// Unreadable input comes back as it was.
        /// </summary>
        public static string ConvertTimestampToLocalTime(string timestampMs, bool withTime)
        {
            if (!long.TryParse(timestampMs, out var ms))
            {
                return timestampMs;
            }

            var local = DateTimeOffset.FromUnixTimeMilliseconds(ms).ToLocalTime().DateTime;
            return withTime ? ToFriendlyDateTimeString(local) : local.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// E.g. "14 Dec, 05:30 PM".
        /// </summary>
        public static string ToFriendlyDateTimeString(DateTime dateTime)
        {
            return dateTime.ToString("dd MMM, hh:mm tt", CultureInfo.InvariantCulture);
        }
    }
}
