/*
 * Converts a DateTime to whole milliseconds after 1970-01-01, ignoring its Kind, so one day later
 * gives 86400000.
 */
using System;

namespace PriceHistoryChart.Extensions
{
    public static class DateTimeExtensions
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1);  

        public static long JSTicks(this DateTime date)
        {
            return (long) new TimeSpan(date.Ticks - Epoch.Ticks).TotalMilliseconds;
        }
    }
}
