using System;
using System.Globalization;

namespace IxviRio.Common
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Returns a database compatible, UTC datetime string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToDateTimeString(this DateTime value)
        {
            // Converts to UTC first, so the fixed " +0000" suffix is always true; the format
            // string uses the invariant culture's date separator.
            return value.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + " +0000";
        }

        /// <summary>
        /// Converts a string to UTC DateTime
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime FromDateTimeString(this string value)
        {
            // a valid, UTC datetime string ends with " +0000"
            if (!value.EndsWith(" +0000"))
            {
                // Strings without the UTC suffix are rejected instead of being parsed as local
                // time.
                throw new ArgumentOutOfRangeException();
            }

            var result = DateTime.Parse(value, CultureInfo.InvariantCulture);
            // Parse yields local time for an offset string, so this converts back to UTC.
            return result.ToUniversalTime();
        }
    }
}
