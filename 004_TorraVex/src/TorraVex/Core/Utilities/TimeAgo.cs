/*
 * Turns the time elapsed since a date into a relative age label. One form is a localized phrase
 * fetched by key from the locale service, the other a compact unlocalized string such as "3h 12m".
 * Both methods measure against the current UTC or local clock, chosen by isUtc. They then return
 * the first elapsed-time band that matches, checking from the smallest band to the largest.
 */
using System;
using TorraVex.Core.Services;

namespace TorraVex.Core.Utilities
{
    public class TimeAgo
    {
        public TimeAgo()
        {
        }
        public static string ToString(ILocaleService localeService, DateTime date, bool isUtc = true)
        {
            TimeSpan timeSince;

            // isUtc must match the clock the date came from. A date in the future gives a negative
            // span, which falls into the first band.
            if (!isUtc)
            {
                var localNow = DateTime.Now;
                timeSince = localNow.Subtract(date);
            }
            else
            {
                timeSince = DateTime.UtcNow.Subtract(date);
            }

            if (timeSince.TotalMinutes < 1)
            {
                return localeService.GetText("Time_Ago_LessThanAMinute");
            }
            if (timeSince.TotalMinutes < 2)
            {
                return localeService.GetText("Time_Ago_AMinute");
            }
            if (timeSince.TotalMinutes < 60)
            {
                // Here the span is under an hour, so the Minutes component is the whole minutes:
                // 45.8 minutes shows as 45.
                return String.Format(localeService.GetText("Time_Ago_Minutes"), timeSince.Minutes);
            }
            if (timeSince.TotalMinutes < 120)
            {
                return localeService.GetText("Time_Ago_AnHour");
            }
            if (timeSince.TotalHours < 24)
            {
                // The span is under a day, so Hours is the whole hours: 5.9 hours shows as 5.
                return String.Format(localeService.GetText("Time_Ago_Hours"), timeSince.Hours);
            }
            if (timeSince.TotalDays < 2)
            {
                return localeService.GetText("Time_Ago_Yesterday");
            }
            if (timeSince.TotalDays < 7)
            {
                // Days is the whole days, so 6.5 days shows as 6.
                return String.Format(localeService.GetText("Time_Ago_Days"), timeSince.Days);
            }
            if (timeSince.TotalDays < 14)
            {
                return localeService.GetText("Time_Ago_LastWeek");
            }
            if (timeSince.TotalDays < 21)
            {
                return localeService.GetText("Time_Ago_TwoWeeksAgo");
            }
            if (timeSince.TotalDays < 28)
            {
                return localeService.GetText("Time_Ago_ThreeWeeksAgo");
            }
            if (timeSince.TotalDays < 60)
            {
                return localeService.GetText("Time_Ago_AMonthAgo");
            }
            if (timeSince.TotalDays < 365)
            {
                // Months are estimated as 30 days and rounded: 200 days gives 6.67, shown as 7.
                return String.Format(localeService.GetText("Time_Ago_Months"), Math.Round(timeSince.TotalDays / 30));
            }
            if (timeSince.TotalDays < 365 * 2)
            {
                return localeService.GetText("Time_Ago_AYearAgo");
            }
            // Years are 365 days, rounded: 900 days gives 2.47, shown as 2, and 1000 days gives
            // 2.74, shown as 3.
            return String.Format(localeService.GetText("Time_Ago_Years"), Math.Round(timeSince.TotalDays / 365));
        }

        public static string ToShortDateString(DateTime date, bool isUtc = true)
        {
            TimeSpan timeSince;

            if (!isUtc)
            {
                var localNow = DateTime.Now;
                timeSince = localNow.Subtract(date);
            }
            else
            {
                timeSince = DateTime.UtcNow.Subtract(date);
            }

            if (timeSince.TotalMinutes < 1)
            {
                return "now";
            }
            if (timeSince.TotalMinutes < 60)
            {
                // The remainder of total seconds gives the seconds past the last whole minute: 125
                // seconds gives "2m 5s".
                return String.Format("{0}m {1}s", timeSince.Minutes, (int)timeSince.TotalSeconds % 60);
            }

            if (timeSince.TotalHours < 24)
            {
                return String.Format("{0}h {1}m", timeSince.Hours, (int)timeSince.TotalMinutes % 60);
            }

            if (timeSince.TotalDays < 7)
            {
                return String.Format("{0}d {1}h", timeSince.Days, (int)timeSince.TotalHours % 24);
            }

            if (timeSince.TotalDays < 28)
            {
                // Weeks and leftover days both come from whole days: 17 days gives "2w 3d".
                return String.Format("{0}w {1}d", timeSince.Days / 7, (int)timeSince.TotalDays % 7);
            }

            if (timeSince.TotalDays < 365)
            {
                // Months count as 30 days here: 100 days gives "3M 10d".
                return String.Format("{0}M {1}d", timeSince.Days / 30, (int)timeSince.TotalDays % 30);
            }

            // Leftover days beyond whole 365-day years become 30-day months: 800 days gives "2y
            // 2M".
            return String.Format("{0}y {1}M", timeSince.Days / 365, ((int)timeSince.TotalDays % 365) / 30);
        }
    }
}
