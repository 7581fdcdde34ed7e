using System;

namespace Utilities
{
    public static class DateTimeExtensions
    {
        /// <summary>The last tick of the day of value (23:59:59.9999999).</summary>
        public static DateTime GetEndOfDay(this DateTime value)
        {
            return value.Date.AddDays(1).AddTicks(-1);
        }
    }
}
