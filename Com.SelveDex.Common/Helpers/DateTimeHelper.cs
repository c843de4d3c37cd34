/*
 * Moves a date back to the Monday of its Monday-to-Sunday week: Sunday goes back six days, and
 * Monday stays.
 */
using System;

namespace Com.SelveDex.Common.Helpers
{
    public static class DateTimeHelper
    {
        public static DateTime MoveTolastMonday(this DateTime date)
        {
            int weekday = (int)date.DayOfWeek;
            int delta = weekday == 0 ? -6 : 1 - weekday;
            return date.AddDays(delta);
        }
    }
}
