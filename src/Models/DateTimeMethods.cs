/*
 * Extension methods giving the first and last moments of a date's month.
 */
using System;

namespace WinPosApp.Models
{
    public static class DateTimeMethods
    {
        public static DateTime StartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0);
        }

        public static DateTime EndOfMonth(this DateTime date)
        {
            // The result is one second before the next month's start, e.g. 23:59:59 on the month's
            // final day.
            return date.StartOfMonth().AddMonths(1).AddSeconds(-1);
        }
    }
}
