using System;
using System.Globalization;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Starts of the previous, current and next week and quarter, counted from now. A week starts
    /// on the first day of the week of the current culture; quarters start in January, April, July
    /// and October.
    /// </summary>
    public sealed class JSDateTime
    {
        public JSDateTime()
        {
        }

        #region Public Properties
        public DateTime ActualWeekStart
        {
            get
            {
                DateTime today = DateTime.Today;
                int diff = ((int)today.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                return today.AddDays(-diff);
            }
        }

        public DateTime PreviousWeekStart
        {
            get { return ActualWeekStart.AddDays(-7); }
        }

        public DateTime NextWeekStart
        {
            get { return ActualWeekStart.AddDays(7); }
        }

        public DateTime ActualQuarterStart
        {
            get
            {
                DateTime today = DateTime.Today;
                return new DateTime(today.Year, ((today.Month - 1) / 3) * 3 + 1, 1);
            }
        }

        public DateTime PreviousQuarterStart
        {
            get { return ActualQuarterStart.AddMonths(-3); }
        }

        public DateTime NextQuarterStart
        {
            get { return ActualQuarterStart.AddMonths(3); }
        }
        #endregion
    }
}
