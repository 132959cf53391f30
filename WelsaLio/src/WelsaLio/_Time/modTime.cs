namespace WelsaLio._Time
{
    public static class modTime
    {
        /// <summary>
        /// How a time of day is packed in an integer. Both forms are HHmmss followed by three
        /// digits of milliseconds (14:30:05 is 143005000), as the program builds them.
        /// </summary>
        public enum EnumTimeObjectType
        {
            HourMinSecondInteger,
            HMS
        }

        /// <summary>Milliseconds since midnight of a packed time of day.</summary>
        public static long _ToMillisecond(EnumTimeObjectType type, long value)
        {
            long hours = value / 10000000L;
            long minutes = value / 100000L % 100L;
            long seconds = value / 1000L % 100L;
            return ((hours * 60L + minutes) * 60L + seconds) * 1000L + value % 1000L;
        }
    }
}
