using System;

namespace TorraVex.Core.Utilities
{
    /// <summary>
    /// Unix timestamps: whole seconds since 1970-01-01 00:00:00 UTC.
    /// </summary>
    public static class DateTimeExtensions
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// A local time is converted to UTC first; an unspecified kind is taken as UTC.
        /// </summary>
        public static long ToUnixTimestamp(this DateTime dateTime)
        {
            if (dateTime.Kind == DateTimeKind.Local)
                dateTime = dateTime.ToUniversalTime();
            return (long)Math.Floor((dateTime - Epoch).TotalSeconds);
        }

        /// <summary>
        /// The UTC time of the timestamp.
        /// </summary>
        public static DateTime FromUnixTimestamp(this long timestamp)
        {
            return Epoch.AddSeconds(timestamp);
        }
    }
}
