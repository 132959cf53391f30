using System;

namespace WelsaLio._Date
{
    public static class modDate
    {
        /// <summary>Milliseconds from dFrom to dTo.</summary>
        public static long _ElapsedMilliseconds(DateTime dFrom, DateTime dTo)
        {
            return (long)(dTo - dFrom).TotalMilliseconds;
        }

        /// <summary>Milliseconds from dFrom to now (UTC now for a UTC time, else local now).</summary>
        public static long _ElapsedMilliseconds(DateTime dFrom)
        {
            return _ElapsedMilliseconds(dFrom, dFrom.Kind == DateTimeKind.Utc ? DateTime.UtcNow : DateTime.Now);
        }

        /// <summary>Day of the week from 1 (Monday) to 7 (Sunday): the index of a "Days" flag plus one.</summary>
        public static int _DayOfWeek(DateTime dDate)
        {
            return dDate.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dDate.DayOfWeek;
        }

        /// <summary>The time as "yyyyMMddHHmmss".</summary>
        public static string ToYMDHMS(this DateTime dDate)
        {
            return dDate.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
