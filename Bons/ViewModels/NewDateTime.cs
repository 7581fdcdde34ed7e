/*
 * Reads the local clock, returning either today's date at midnight or the full current time.
 */
using System;

namespace Bons.ViewModels
{
    public class NewDateTime
    {
        public static DateTime Buchungsdatum()
        {
            return DateTime.Now.Date;
        }

        public static DateTime GetDateTimeNow()
        {
            return DateTime.Now;
        }
    }
}
