/*
 * Turns calendar records from a metadata-driven data store into working hours. ReadData finds one
 * calendar by its code and sends its weekly regular times to CalculateWorkTime.AddDay. It then
 * turns each linked exception group into an ExceptionBase subclass that works out, step by step,
 * the dates it applies to. GetDay answers for one date with the combined intervals of the
 * exceptions that apply to it, and keeps each answer in a per-day cache. ReadData has to run
 * before GetDay gives any intervals, and ClearAll empties both the exception list and the day
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Výjimky v kalendáři
    /// </summary>
    public class WorkTimeConfiguration
    {
        #region Exceptions
        /// <summary>
        /// Base type for one recurrence rule. Each subclass moves the shared cursor lastDate
        /// forward and appends the dates it produces to validDates. This base class holds the range
        /// (StartDate, EndDate, occurrence limit), the Order used to rank exceptions, and the
        /// intervals that apply on a matching date.
        /// </summary>
        public abstract class ExceptionBase
        {
            /// <summary>
            /// Where the subclass generator has got to. DateTime.MinValue means generation has not
            /// started, and each subclass seeds it from StartDate when it sees that value. After a
            /// run, GetValidDates copies the cursor into validDateLastUpdate.
            /// </summary>
            protected DateTime lastDate = DateTime.MinValue;

            /// <summary>
            /// Dates produced so far, in the order the generator appended them. The list only
            /// grows, and GetValidDates hands out this same instance, so callers hold the live
            /// list.
            /// </summary>
            private List<DateTime> validDates = new List<DateTime>();

            /// <summary>
            /// Null until the first generation. Afterwards it holds the cursor left by the last
            /// run. Queries for an earlier date reuse validDates without generating anything.
            /// </summary>
            private DateTime? validDateLastUpdate;

            private int parentId;

            private int dataRowId;

            private string shortDescription;

            private DateTime startDate;

            private DateTime? endDate;

            /// <summary>
            /// Copied from the group's order column, with int.MinValue when that column is empty.
            /// GetOverridedExceptions uses it to keep together the matches that share the first
            /// match's Order.
            /// </summary>
            private int order;

            /// <summary>
            /// Most occurrences a subclass counts before it stops. Null means no limit, and
            /// ReadExceptions turns a stored 0 into null.
            /// </summary>
            private int? endAterXOccurencies;

            /// <summary>
            /// Intervals in minutes from midnight that apply on a matching date. ReadExceptions
            /// always sets it to a list, which stays empty when the group has no usable detail
            /// rows.
            /// </summary>
            private FromToIntervalList ftList;

            public int ParentId
            {
                get { return parentId; }
                set { parentId = value; }
            }

            public int DataRowId
            {
                get { return dataRowId; }
                set { dataRowId = value; }
            }

            public string ShortDescription
            {
                get { return shortDescription; }
                set { shortDescription = value; }
            }

            public DateTime StartDate
            {
                get { return startDate; }
                set { startDate = value; }
            }

            public DateTime? EndDate
            {
                get { return endDate; }
                set { endDate = value; }
            }

            public int Order
            {
                get { return order; }
                set { order = value; }
            }

            public int? EndAterXOccurencies
            {
                get { return endAterXOccurencies; }
                set { endAterXOccurencies = value; }
            }

            public FromToIntervalList FTList
            {
                get { return ftList; }
                set { ftList = value; }
            }

            /// <summary>
            /// Lazy generation. Take a daily rule every 1 day from 1 Mar. A call for 10 Mar
            /// generates 1–10 Mar and leaves the cursor at 11 Mar. A later call for 5 Mar sees 11
            /// Mar &gt; 5 Mar and returns the cached list. A call for 11 Mar generates again,
            /// continuing from 11 Mar.
            /// </summary>
            public List<DateTime> GetValidDates(DateTime date)
            {
                // Equality still triggers generation because the date under the cursor has not
                // been emitted yet.
                if (validDateLastUpdate == null || validDateLastUpdate.Value <= date)
                {
                    // New dates are appended to the existing list, not written over it, so earlier
                    // dates stay cached.
                    GetValidDateInternal(date, validDates);
                    validDateLastUpdate = lastDate;
                }

                return validDates;
            }

            /// <summary>
            /// A subclass continues from lastDate, appends in ascending order, and stops once the
            /// cursor passes date or a limit is reached. It may append dates after date, such as
            /// the rest of a week.
            /// </summary>
            protected abstract void GetValidDateInternal(DateTime date, List<DateTime> validDates);
        }

        /// <summary>
        /// Keeps the load order from ReadExceptions, which follows the group order column.
        /// GetOverridedExceptions reads it front to back, so position decides which match counts as
        /// first.
        /// </summary>
        public class ExceptionList : List<ExceptionBase> {}

        #region Yearly
        #region float
        /// <summary>
        /// The n-th given weekday of one fixed month every year, such as the fourth Thursday of
        /// November. An occurrence of 99 means the last such weekday of that month.
        /// </summary>
        private sealed class YearlyFloatPattern : ExceptionBase
        {
            /// <summary>
            /// Calendar month 1–12, taken from the month index map. It goes straight into the
            /// DateTime constructor.
            /// </summary>
            private int month;

            private DayOfWeek dayInWeek;

            /// <summary>
            /// 1 gives the first matching weekday and each higher value adds a week. 99 walks to
            /// the last one. Any other value of 1 or less keeps the first.
            /// </summary>
            private int dayOfMonthOccurancy;

            /// <summary>
            /// Starts at -1 so the first counted year makes it 0. With a limit of 3, counts 0, 1
            /// and 2 pass and count 3 stops generation, so three years are counted.
            /// </summary>
            private int? lastYear = -1;

            public int Month
            {
                get { return month; }
                set { month = value; }
            }

            public DayOfWeek DayInWeek
            {
                get { return dayInWeek; }
                set { dayInWeek = value; }
            }

            public int DayOfMonthOccurancy
            {
                get { return dayOfMonthOccurancy; }
                set { dayOfMonthOccurancy = value; }
            }

        #region GetValidDateInternal
            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                int currentMonth;

                bool addDay;

                // The seed is the 1st of the target month in StartDate's year, which may be
                // earlier than StartDate. Such a year is counted but not added.
                if (lastDate == DateTime.MinValue)
                {
                    lastDate = new DateTime(StartDate.Year, month, 1);
                }

                do
                {
                    // From the 1st of the month this moves at most six days, to the first day with
                    // the wanted weekday.
                    while (lastDate.DayOfWeek != dayInWeek)
                    {
                        lastDate = lastDate.AddDays(1);
                    }

                    // For 99 it steps by whole weeks until the month changes, then steps back one
                    // week, which leaves the last matching weekday of the month.
                    if (dayOfMonthOccurancy == 99)
                    {
                        currentMonth = lastDate.Month;

                        while (lastDate.Month == currentMonth)
                        {
                            lastDate = lastDate.AddDays(7);
                        }

                        lastDate = lastDate.AddDays(-7);
                    }
                    else if (dayOfMonthOccurancy > 1)
                    {
                        // Worked example: November 2023, Thursday, occurrence 4. 1 Nov is a
                        // Wednesday, so the first Thursday is 2 Nov, and adding 7 × 3 days gives
                        // 23 Nov.
                        lastDate = lastDate.AddDays(7 * (dayOfMonthOccurancy - 1));
                    }

                    // Generation stops for good once a candidate passes EndDate. The cursor stays
                    // on that candidate, so later queries beyond it come back in and return at
                    // once.
                    if (EndDate != null && lastDate > EndDate.Value)
                    {
                        return;
                    }

                    addDay = true;

                    // Overflow case: Monday, occurrence 5, February 2023. 1 Feb is a Wednesday,
                    // the first Monday is 6 Feb, and 6 Feb + 28 days = 6 Mar. Stepping back one
                    // month keeps the next-year step on February, and this year is not added.
                    if (lastDate.Month != month)
                    {
                        lastDate = lastDate.AddMonths(-1);

                        addDay = false;
                    }

                    // The counter rises even for an overflowed year and for years before
                    // StartDate, so those years use up part of the limit.
                    lastYear = lastYear == null ? (int?)null : lastYear.Value + 1;

                    if (EndAterXOccurencies != null && lastYear >= EndAterXOccurencies.Value)
                    {
                        return;
                    }

                    // Candidates before StartDate are skipped here, after they have already been
                    // counted.
                    if (addDay && lastDate >= StartDate)
                    {
                        validDates.Add(lastDate);
                    }

                    // Moves to the 1st of the target month one year on. The loop repeats while
                    // that is on or before the queried date, so the cursor ends at the first such
                    // month start after it.
                    lastDate = new DateTime(lastDate.Year, lastDate.Month, 1).AddYears(1);
                }
                while (lastDate <= date);
            }
        #endregion
        }

        #endregion
        #region fixed
        /// <summary>
        /// The same day and month every year. Unlike the other rules, it produces every year up to
        /// EndDate or year 2150 on its first call and ignores the queried date.
        /// </summary>
        private sealed class YearlyFixedPattern : ExceptionBase
        {
            /// <summary>
            /// Only the Month and Day of this value are used. Its year plays no part.
            /// </summary>
            private DateTime dateExeption;
            /// <summary>
            /// Counts only candidates on or after StartDate, starting from -1 like the other rules.
            /// </summary>
            private int? lastYear = -1;

            public DateTime DateExeption
            {
                get { return dateExeption; }
                set { dateExeption = value; }
            }

            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                // Work happens only on the first call. The cursor is set at once, so later calls
                // add nothing.
                if (lastDate == DateTime.MinValue)
                {
                    // The current time is a value other than MinValue, so later calls skip
                    // generation. GetValidDates copies it into validDateLastUpdate, so queries
                    // before now do not even call in.
                    lastDate = DateTime.Now;

                    // Upper year bound when there is no EndDate. With an EndDate, its year is used
                    // instead.
                    int lastYearTmp = 2150;

                    if (EndDate != null)
                    {
                        lastYearTmp = EndDate.Value.Year;
                    }

                    for (int year = StartDate.Year; year <= lastYearTmp; year++)
                    {
                        DateTime tmp = new DateTime(year, dateExeption.Month, dateExeption.Day);
                        // Years whose date falls before StartDate are skipped without being
                        // counted.
                        if (tmp >= StartDate)
                        {
                            // Candidates rise year by year, so the first one past EndDate ends the
                            // whole list.
                            if (EndDate != null && tmp > EndDate.Value)
                            {
                                return;
                            }

                            lastYear = lastYear == null ? (int?)null : lastYear.Value + 1;

                            // With a limit of 2, counts 0 and 1 are added and the third in-range
                            // year returns.
                            if (EndAterXOccurencies != null && lastYear >= EndAterXOccurencies.Value)
                            {
                                return;
                            }

                            validDates.Add(tmp);
                        }
                    }
                }
            }
        }        

        #endregion
        #endregion
        #region Monthly
        #region Float

        /// <summary>
        /// The n-th given weekday of a month, repeated every mothInterval months from StartDate's
        /// month on. The weekday search and the 99 = last rule match the yearly float rule.
        /// </summary>
        private sealed class MonthlyFloatPattern : ExceptionBase
        {
            private int mothOccurancy;

            private DayOfWeek dayOfWeek;

            /// <summary>
            /// A raw integer from the pattern row, not mapped through any index table. It is the
            /// number of months between candidate months, so 2 gives Jan, Mar, May and so on.
            /// </summary>
            private int mothInterval;

            /// <summary>
            /// Counts only months in which the occurrence falls inside the month.
            /// </summary>
            private int? lastMonth = -1;

            public int MothOccurancy
            {
                get { return mothOccurancy; }
                set { mothOccurancy = value; }
            }

            public DayOfWeek DayInWeek
            {
                get { return dayOfWeek; }
                set { dayOfWeek = value; }
            }

            public int MothInterval
            {
                get { return mothInterval; }
                set { mothInterval = value; }
            }

            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                int month;

                bool addDay;

                //pokud nebylo inicializováno tak se vygeneruje první hodnota
                if (lastDate == DateTime.MinValue)
                {
                    // Starts at the 1st of StartDate's month. A candidate there that falls before
                    // StartDate is counted but not added.
                    lastDate = new DateTime(StartDate.Year, StartDate.Month, 1);
                }

                do
                {
                    // Remembers the month being worked on so that overflow into the next month can
                    // be detected after the week steps.
                    month = lastDate.Month;

                    while (lastDate.DayOfWeek != dayOfWeek)
                    {
                        lastDate = lastDate.AddDays(1);
                    }

                    addDay = true;

                    // Same last-weekday walk as the yearly rule: step weekly past the month end,
                    // then go back one week.
                    if (mothOccurancy == 99)
                    {
                        while (lastDate.Month == month)
                        {
                            lastDate = lastDate.AddDays(7);
                        }

                        lastDate = lastDate.AddDays(-7);
                    }
                    else if (mothOccurancy > 1)
                    {
                        // For example, occurrence 2 with Tuesday adds one week to the month's
                        // first Tuesday.
                        lastDate = lastDate.AddDays(7 * (mothOccurancy - 1));
                    }

                    // Ends generation once a candidate passes EndDate. The cursor is left on that
                    // candidate.
                    if (EndDate != null && lastDate > EndDate.Value)
                    {
                        return;
                    }

                    // addDay is always true at this point, so only the month test decides. A fifth
                    // weekday that does not exist spills into the next month and is pulled back,
                    // so the next step starts from the right month.
                    if (addDay && lastDate.Month != month)
                    {
                        lastDate = lastDate.AddMonths(-1);
                        
                        addDay = false;
                    }

                    // Unlike the yearly float rule, overflowed months neither count toward the
                    // limit nor get added.
                    if (addDay)
                    {
                        lastMonth = lastMonth == null ? (int?)null : lastMonth.Value + 1;

                        if (EndAterXOccurencies != null && lastMonth >= EndAterXOccurencies.Value)
                        {
                            return;
                        }

                        if (lastDate >= StartDate)
                            validDates.Add(lastDate);
                    }

                    // The next candidate month is the 1st of the current month plus mothInterval
                    // months.
                    lastDate = new DateTime(lastDate.Year, lastDate.Month, 1).AddMonths(mothInterval);
                } while (lastDate <= date);
            }
        }
        #endregion
        #region Fixed
        /// <summary>
        /// A fixed day of the month, repeated every monthInEvery months starting in StartDate's
        /// month.
        /// </summary>
        private sealed class MonthlyFixedPattern : ExceptionBase
        {
            /// <summary>
            /// Goes straight into the DateTime constructor for the first month, which throws
            /// ArgumentOutOfRangeException if that month has no such day, for example 31 in a
            /// 30-day month.
            /// </summary>
            private int dayInEvery;
            private int monthInEvery;
            private int? lastMonth = -1;

            public int DayInEvery
            {
                get { return dayInEvery; }
                set { dayInEvery = value; }
            }

            public int MonthInEvery
            {
                get { return monthInEvery; }
                set { monthInEvery = value; }
            }

            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                //pokud nebylo inicializováno tak se vygeneruje první hodnota
                if (lastDate == DateTime.MinValue)
                {
                    // The seed date may fall before StartDate. It is then counted but not added.
                    lastDate = new DateTime(StartDate.Year, StartDate.Month, dayInEvery);
                }

                do
                {
                    // Ends generation at the first date past EndDate.
                    if (EndDate != null && lastDate > EndDate.Value)
                    {
                        return;
                    }

                    // Counts before the StartDate check, so a seed date before StartDate uses up
                    // one occurrence.
                    lastMonth = lastMonth == null ? (int?)null : lastMonth.Value + 1;

                    if (EndAterXOccurencies != null && lastMonth >= EndAterXOccurencies.Value)
                    {
                        return;
                    }

                    if (lastDate >= StartDate)
                    {
                        validDates.Add(lastDate);
                    }

                    // AddMonths clamps to the month's last day, and the cursor keeps the clamped
                    // day afterwards. With monthInEvery 1 from 31 Jan 2023 this gives 28 Feb, then
                    // 28 Mar.
                    lastDate = lastDate.AddMonths(monthInEvery);
                } while (lastDate <= date);
            }
        }

        #endregion
        #endregion
        #region Weekly
        /// <summary>
        /// Chosen weekdays every WeekInEvery weeks. The cursor always sits on a Monday, and days
        /// are offset from it: Tuesday +1 through Sunday +6.
        /// </summary>
        private sealed class WeeklyPattern : ExceptionBase
        {
            private int weekInEvery;

            private bool mo;

            private bool tu;

            private bool we;

            private bool th;

            private bool fr;

            private bool sa;

            private bool su;

            /// <summary>
            /// Counts week blocks, not single days, so a limit of 2 allows two stepped weeks
            /// whatever number of days each adds.
            /// </summary>
            private int? lastWeek = -1;

            public int WeekInEvery
            {
                get { return weekInEvery; }
                set { weekInEvery = value; }
            }

            public bool Mo
            {
                get { return mo; }
                set { mo = value; }
            }

            public bool Tu
            {
                get { return tu; }
                set { tu = value; }
            }

            public bool We
            {
                get { return we; }
                set { we = value; }
            }

            public bool Th
            {
                get { return th; }
                set { th = value; }
            }

            public bool Fr
            {
                get { return fr; }
                set { fr = value; }
            }

            public bool Sa
            {
                get { return sa; }
                set { sa = value; }
            }

            public bool Su
            {
                get { return su; }
                set { su = value; }
            }

            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                if (lastDate == DateTime.MinValue)
                {//pokud nebylo inicializováno tak se vygeneruje první hodnota
                    // Aligns the cursor to the Monday of StartDate's week. A Wednesday (DayOfWeek
                    // 3) goes back 2 days. Sunday is 0 in .NET, so it goes back 6 days.
                    lastDate = StartDate;

                    if (lastDate.DayOfWeek == DayOfWeek.Sunday)
                        lastDate = lastDate.AddDays(-6);
                    else
                        lastDate = lastDate.AddDays(-(int)lastDate.DayOfWeek + 1);
                }

                do
                {
                    // EndDate is checked against the Monday here. Later days of a week that
                    // straddles EndDate are filtered one by one below.
                    if (EndDate != null && lastDate > EndDate.Value)
                    {
                        return;
                    }

                    // The first week counts even when all its chosen days fall before StartDate.
                    lastWeek = lastWeek == null ? (int?)null : lastWeek.Value + 1;

                    if (EndAterXOccurencies != null && lastWeek >= EndAterXOccurencies.Value)
                    {
                        return;
                    }

                    DateTime tmp;

                    // Days are tried Monday to Sunday, so each week appends its dates in ascending
                    // order.
                    if (Mo)
                    {
                        tmp = lastDate;

                        // Each day must lie within StartDate and EndDate. This drops the days
                        // before StartDate in the first, partial week.
                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }
                    }

                    if (Tu)
                    {
                        tmp = lastDate.AddDays(1);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }

                    }

                    if (We)
                    {
                        tmp = lastDate.AddDays(2);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }

                    }

                    if (Th)
                    {
                        tmp = lastDate.AddDays(3);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }

                    }

                    if (Fr)
                    {
                        tmp = lastDate.AddDays(4);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }

                    }

                    if (Sa)
                    {
                        tmp = lastDate.AddDays(5);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }

                    }

                    if (Su)
                    {
                        tmp = lastDate.AddDays(6);

                        if (tmp >= StartDate && (EndDate == null || tmp <= EndDate.Value))
                        {
                            validDates.Add(tmp);
                        }
                    }

                    // Jumps whole blocks of weeks, such as 2 × 7 days for every second week, and
                    // stays on a Monday.
                    lastDate = lastDate.AddDays(WeekInEvery * 7);
                }
                while (lastDate <= date);
            }
        }
        #endregion

        #region Daily
        /// <summary>
        /// Every DayInEvery days from StartDate, such as 1, 4, 7 Mar for a step of 3 starting 1
        /// Mar.
        /// </summary>
        private sealed class DailyPattern : ExceptionBase
        {
            private int dayInEvery;

            /// <summary>
            /// Counts every emitted day, starting from -1 like the other rules.
            /// </summary>
            private int? lastDay = -1;

            public int DayInEvery
            {
                get { return dayInEvery; }
                set { dayInEvery = value; }
            }

            protected override void GetValidDateInternal(DateTime date, List<DateTime> validDates)
            {
                //pokud nebylo inicializováno tak se vygeneruje první hodnota
                if (lastDate == DateTime.MinValue)
                {
                    // Starts exactly at StartDate, so this rule needs no StartDate check.
                    lastDate = StartDate;
                }

                do
                {
                    // Ends generation at the first day past EndDate.
                    if (EndDate != null && lastDate > EndDate.Value)
                    {
                        return;
                    }

                    lastDay = lastDay == null ? (int?)null : lastDay.Value + 1;

                    if (EndAterXOccurencies != null && lastDay >= EndAterXOccurencies.Value)
                    {
                        return;
                    }

                    // Every day reached here is emitted, because the start and each step are
                    // already in range.
                    validDates.Add(lastDate);

                    // DayInEvery is the day step taken from the pattern row.
                    lastDate = lastDate.AddDays(DayInEvery);
                } while (lastDate <= date);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Definitions of the exception pattern classes and their columns. ReadExceptionsPattern
        /// sets them, and ReadExceptions reads them to load pattern rows and to choose the subclass
        /// by the concrete row's ParentId. They stay null until a calendar with linked exception
        /// groups has been read.
        /// </summary>
        private ClassDef classDefExceptions;

        private ClassDef classDefExceptionsYearlyFloat;

        /// <summary>
        /// Column definitions read from concrete pattern rows, one field per value each pattern
        /// needs.
        /// </summary>
        private ColumnClassDef columnClassDefYearlyFloatdDayOccurrenceInMonth;

        private ColumnClassDef columnClassDefYearlyFloatDayInWeek;

        private ColumnClassDef columnClassDefYearlyFloatMonth;

        private ClassDef classDefExceptionsYearlyFixed;

        private ColumnClassDef columnClassDefYearlyFixedDate;

        private ClassDef classDefExceptionsMonthlyFloat;

        private ColumnClassDef columnClassDefMonthlyFloatDayOccurrenceInMonth;

        private ColumnClassDef columnClassDefMonthlyFloatDayInWeek;

        private ColumnClassDef columnClassDefMonthlyFloatEveryXMonth;

        private ClassDef classDefExceptionsMonthlyFixed;

        private ColumnClassDef columnClassDefMonthlyFixedEveryXDay;

        private ColumnClassDef columnClassDefMonthlyFixedEveryYMonth;

        private ClassDef classDefExceptionsWeekly;

        private ColumnClassDef columnClassDefWeeklyEveryXWeek;

        private ColumnClassDef columnClassDefWeeklyMo;

        private ColumnClassDef columnClassDefWeeklyTu;

        private ColumnClassDef columnClassDefWeeklyWe;

        private ColumnClassDef columnClassDefWeeklyTh;

        private ColumnClassDef columnClassDefWeeklyFr;

        private ColumnClassDef columnClassDefWeeklySa;

        private ColumnClassDef columnClassDefWeeklySu;

        private ClassDef classDefExceptionsDaily;

        private ColumnClassDef columnClassDefDalyEveryXDay;

        /// <summary>
        /// Exception rules in group order. ReadExceptions fills it, and ReadData and ClearAll empty
        /// it.
        /// </summary>
        private readonly ExceptionList exceptions = new ExceptionList();

        /// <summary>
        /// Day cache for GetDay. The key is a DateTime at midnight, and the value is a
        /// FromToIntervalList or null when no exception applies.
        /// </summary>
        private readonly Hashtable data = new Hashtable();

        /// <summary>
        /// Codes that ReadData uses to find models, classes and columns, resolved from
        /// ResourceStrings3 when the object is built. Several fields use the same resource key and
        /// so hold the same code, for example the three Model_*_Code fields for day, month and
        /// occurrence lookups.
        /// </summary>
        public string Model_Code = ResourceStrings3.GetString(-608121337);
        public string ClassDef_Calendar_Code = ResourceStrings3.GetString(-608121328);
        public string Column_Calendar_Code_Code = ResourceStrings3.GetString(-607865087);
        public string Column_Calendar_RegularTime_Code = ResourceStrings3.GetString(-608121233);
        public string Column_Calendar_Exceptions_Code = ResourceStrings3.GetString(-608121230);
        public string ClassDef_RegularTimes_Code = ResourceStrings3.GetString(-608121277);
        public string ClassDef_RegularTimesDetail_Code = ResourceStrings3.GetString(-608121257);
        public string Column_RegularTimesDetail_RegularTime_Code = ResourceStrings3.GetString(-608121233);
        public string Column_RegularTimesDetail_DayInWeek_Code = ResourceStrings3.GetString(-608121422);
        public string Column_RegularTimesDetail_From_Code = ResourceStrings3.GetString(-608121468);
        public string Column_RegularTimesDetail_To_Code = ResourceStrings3.GetString(-608121441);
        public string ClassDef_Exceptions_Code = ResourceStrings3.GetString(-608121368);
        public string Column_Exceptions_Pattern_Code = ResourceStrings3.GetString(-608121359);
        public string Column_Exceptions_Start_Code = ResourceStrings3.GetString(-608121381);
        public string Column_Exceptions_End_Code = ResourceStrings3.GetString(-608121385);
        public string Column_Exceptions_EndAterXOccurencies_Code = ResourceStrings3.GetString(-608121567);
        public string Column_Exceptions_Order_Code = ResourceStrings3.GetString(-607865126);
        public string ClassDef_ExceptionsDetail_Code = ResourceStrings3.GetString(-608121585);
        public string Column_ExceptionsDetail_From_Code = ResourceStrings3.GetString(-608121468);
        public string Column_ExceptionsDetail_To_Code = ResourceStrings3.GetString(-608121441);
        public string Column_ExceptionsDetail_Exceptions_Code = ResourceStrings3.GetString(-608121489);
        public string ClassDef_ExcPattern_Code = ResourceStrings3.GetString(-608121359);
        public string ClassDef_ExcPatternYearlyFloat_Code = ResourceStrings3.GetString(-608121527);
        public string Column_ExcPatternYearlyFload_DayOccurrenceInMonth_Code = ResourceStrings3.GetString(-608121691);
        public string Column_ExcPatternYearlyFload_DayInWeek_Code = ResourceStrings3.GetString(-608121422);
        public string Column_ExcPatternYearlyFload_Month_Code = ResourceStrings3.GetString(-607846503);
        public string ClassDef_ExcPatternYearlyFixed_Code = ResourceStrings3.GetString(-608121725);
        public string Column_ExcPatternYearlyFixed_Date_Code = ResourceStrings3.GetString(-607911060);
        public string ClassDef_ExcPatternMonthlyFloat_Code = ResourceStrings3.GetString(-608121601);
        public string Column_ExcPatternMonthlyFloat_DayOccurrenceInMonth_Code = ResourceStrings3.GetString(-608121691);
        public string Column_ExcPatternMonthlyFloat_DayInWeek_Code = ResourceStrings3.GetString(-608121422);
        public string Column_ExcPatternMonthlyFloat_EveryXMonth_Code = ResourceStrings3.GetString(-608121812);
        public string ClassDef_ExcPatternMonthlyFixed_Code = ResourceStrings3.GetString(-608121808);
        public string Column_ExcPatternMonthlyFixed_EveryXDay_Code = ResourceStrings3.GetString(-608121747);
        public string Column_ExcPatternMonthlyFixed_EveryYMonth_Code = ResourceStrings3.GetString(-608121729);
        public string ClassDef_ExcPatternWeekly_Code = ResourceStrings3.GetString(-608121789);
        public string Column_ExcPatternWeekly_EveryXWeek_Code = ResourceStrings3.GetString(-608121948);
        public string Column_ExcPatternWeekly_Mo_Code = ResourceStrings3.GetString(-608121929);
        public string Column_ExcPatternWeekly_Tu_Code = ResourceStrings3.GetString(-608121984);
        public string Column_ExcPatternWeekly_We_Code = ResourceStrings3.GetString(-608121959);
        public string Column_ExcPatternWeekly_Th_Code = ResourceStrings3.GetString(-607897782);
        public string Column_ExcPatternWeekly_Fr_Code = ResourceStrings3.GetString(-608121966);
        public string Column_ExcPatternWeekly_Sa_Code = ResourceStrings3.GetString(-608121877);
        public string Column_ExcPatternWeekly_Su_Code = ResourceStrings3.GetString(-608121884);
        public string ClassDef_ExcPatternDaily_Code = ResourceStrings3.GetString(-608121859);
        public string Column_ExcPatternDaily_EveryXDay_Code = ResourceStrings3.GetString(-608121747);
        public string Model_DayInWeek_Code = ResourceStrings3.GetString(-608121891);
        public string ClassDef_DayInWeek_Code = ResourceStrings3.GetString(-608121422);
        public string Column_DayInWeek_DayIndex_Code = ResourceStrings3.GetString(-608122071);
        public string Model_Months_Code = ResourceStrings3.GetString(-608121891);
        public string ClassDef_Months_Code = ResourceStrings3.GetString(-608122055);
        public string Column_Months_MonthIndex_Code = ResourceStrings3.GetString(-608122058);
        public string Model_DayOccurrenceInMonth_Code = ResourceStrings3.GetString(-608121891);
        public string ClassDef_DayOccurrenceInMonth_Code = ResourceStrings3.GetString(-608121691);
        public string Column_DayOccurrenceInMonth_OccurrenceIndex_Code = ResourceStrings3.GetString(-608122088);

        /// <summary>
        /// ReadData empties only the exception list, so ClearAll is what drops day answers cached
        /// under an earlier calendar.
        /// </summary>
        public void ClearAll()
        {
            exceptions.Clear();
            data.Clear();
        }

        /// <summary>
        /// True once ReadExceptions has added at least one usable pattern.
        /// </summary>
        internal bool HasExceptions()
        {
            return exceptions.Count > 0;
        }

        /// <summary>
        /// Minutes since midnight, ignoring the date part. For example 08:30 gives 510 and 23:59
        /// gives 1439. Null gives 0, the same as midnight.
        /// </summary>
        private int TimeToInt(DateTime? date)
        {
            if (date == null)
                return 0;

            DateTime dateValue = date.Value;

            return dateValue.Hour * 60 + dateValue.Minute;
        }

        #region GetDay

        /// <summary>
        /// Gives the exception intervals for the day of date, or null when no exception applies.
        /// Regular weekly times do not come back here, because ReadRegularTime passes them to
        /// CalculateWorkTime.
        /// </summary>
        public virtual FromToIntervalList GetDay(DateTime date)
        {
            // The time of day is dropped because every pattern date is at midnight, and both the
            // cache key and the Contains test need an exact match.
            DateTime dateKey = date.Date;

            FromToIntervalList result = null;

            // ContainsKey is used rather than a null test, because null answers are cached too and
            // must not be worked out again.
            if (data.ContainsKey(dateKey))
            {
                result = (FromToIntervalList)data[dateKey];
            }
            else
            {
                // The first request for a day works out the answer, and it is then kept until
                // ClearAll.
                result = CreateWorkingDay(dateKey);
                data[dateKey] = result;
            }

            return result;
        }

        /// <summary>
        /// Joins the intervals of the exceptions chosen for date. It returns null when none
        /// applies, but an empty list when the chosen exceptions have no intervals, so callers can
        /// tell those two cases apart.
        /// </summary>
        private FromToIntervalList CreateWorkingDay(DateTime date)
        {
            // With firstOverride set, only the first matching exception and later matches with the
            // same Order are returned.
            ExceptionList overrideExeptions = GetOverridedExceptions(date, true);

            FromToIntervalList workTimeConfiguration = null;

            if (overrideExeptions != null && overrideExeptions.Count > 0)
            {
                workTimeConfiguration = new FromToIntervalList();

                for (int i = 0; i < overrideExeptions.Count; i++)
                {
                    ExceptionBase tmp = overrideExeptions[i];

                    if (tmp.FTList != null)
                    {
                        // Intervals are copied in exception order, one after another. They are not
                        // merged or sorted here.
                        foreach (FromToInterval wtc in tmp.FTList)
                        {
                            workTimeConfiguration.Add(wtc);
                        }
                    }
                }
            }

            return workTimeConfiguration;
        }

        #endregion

        /// <summary>
        /// Scans the exceptions in list order, asks each one whether it covers date, and collects
        /// matches under a rule chosen by firstOverride. Asking an exception also extends its
        /// cached dates through GetValidDates.
        /// </summary>
        private ExceptionList GetOverridedExceptions(DateTime date, bool firstOverride)
        {
            ExceptionList overrideExeptions = null;

            //výjimky nevytvářet pouze příznaky o platnosti ostatní vyjímky na tento den
            if (exceptions != null)
            {
                // int.MaxValue here means nothing has matched yet.
                int lastOrder = int.MaxValue;

                for (int i = 0; i < exceptions.Count; i++)
                {
                    ExceptionBase exCal = exceptions[i];

                    // With firstOverride, once something has matched, only exceptions with the
                    // same Order are asked, and the rest are skipped without generating their
                    // dates. Without firstOverride, every exception is asked.
                    if (lastOrder == int.MaxValue || (exCal.Order == lastOrder || !firstOverride))
                    {
                        List<DateTime> validDates = exCal.GetValidDates(date);

                        // Contains needs an exact DateTime, so date must be at midnight to match
                        // the generated dates.
                        if (validDates != null && validDates.Contains(date))
                        {
                            // Trace with A and B at Order 1 and C at Order 2, all covering date.
                            // With firstOverride true it returns A and B. With false, A is the
                            // first match and is left out, so it returns B and C.
                            if (firstOverride || (!firstOverride && lastOrder != int.MaxValue))
                            {
                                //nastavení pro první calendar kterybudu přidán nevytvářet oper. paměť na sekundární overridy
                                if (overrideExeptions == null)
                                    overrideExeptions = new ExceptionList();

                                overrideExeptions.Add(exCal);
                            }

                            // With firstOverride true, each added match sets lastOrder, and all of
                            // them carry the first match's Order. With false, only the first match
                            // sets it.
                            if (firstOverride || (!firstOverride && lastOrder == int.MaxValue))
                            {
                                lastOrder = exCal.Order;
                            }
                        }
                    }
                }
            }

            // Null when nothing was added, including when exceptions is empty.
            return overrideExeptions;
        }

        /// <summary>
        /// Vrací seznam všech výjimek, se kterými se pracuje při řešení svátků a pracovní doby v daný den
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public ExceptionList GetOverridedExceptions(DateTime date)
        {
            // Passing false returns every exception covering date except the first in list order,
            // whatever its Order. The result is null when at most one exception matches. date must
            // be at midnight for any match.
            return GetOverridedExceptions(date, false);
        }

        #region ReadData
        /// <summary>
        /// Finds a model by code and throws ApplicationException, naming the calendar code and the
        /// model code, if it is missing, deleted or disabled.
        /// </summary>
        private Model GetModelForRead(CalculateWorkTime data, string modelCode)
        {
            Model model = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCode);

            if (model == null || model.IsDeleted || !model.Enabled)
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_MODEL_NOT_ENABLED_OR_DELETED, data.CalendarCode, modelCode));
            }

            return model;
        }

        /// <summary>
        /// Needs exactly one class definition with the code. None or duplicates throw
        /// ApplicationException, naming the calendar, the model and the code.
        /// </summary>
        private ClassDef GetClassDefForRead(CalculateWorkTime data, Model model, ClassDefList classDefList, string classDefCode)
        {
            ClassDefList listClassDef = classDefList.GetByCode(classDefCode);

            if (listClassDef == null || listClassDef.Count != 1)
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_CLASS_NO_ENABLED, data.CalendarCode, model.Name, classDefCode));
            }

            return listClassDef[0];
        }

        /// <summary>
        /// Callers either pass the full column list with a null cache, or null with a list already
        /// filtered to classDef. With a null cache the full list is filtered by the class id first.
        /// A missing column throws ApplicationException.
        /// </summary>
        private ColumnClassDef GetColumnForRead(CalculateWorkTime data, ColumnClassDefList columnClassDefList, ColumnClassDefList cachedColumnClassDefList, ClassDef classDef, string columnCode)
        {
            //pokud nejsou cachovaná data pro musí se načíst
            if (cachedColumnClassDefList == null)
            {
                // This assigns only the parameter, so the filtered list does not go back to the
                // caller, and every call made with a null cache filters again.
                cachedColumnClassDefList = columnClassDefList.GetByParentId(classDef.Id);
            }

            ColumnClassDef columnCalendarCode = cachedColumnClassDefList.GetColumnByCode(columnCode);

            if (columnCalendarCode == null)
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_COLUMN_NO_ENABLED, data.CalendarCode, classDef.Name, columnCode));
            }

            return columnCalendarCode;
        }

        /// <summary>
        /// Loads one calendar by cwt.CalendarCode. It finds and checks the calendar row, builds the
        /// three index maps, then reads regular times and exceptions. An empty code loads nothing
        /// and leaves the exception list empty.
        /// </summary>
        public virtual void ReadData(CalculateWorkTime cwt)
        {
            try
            {
                // Pattern definitions and cached day answers from an earlier read are not reset
                // here. The pattern fields are set again by ReadExceptionsPattern, and cached days
                // stay until ClearAll.
                exceptions.Clear();
                if (!String.IsNullOrEmpty(cwt.CalendarCode))
                {
                    DataRowFilter drFilter;

                    //model pro zpracování
                    Model modelCalendar = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(Model_Code);

                    // A missing or disabled calendar model stops the whole read with an
                    // ApplicationException.
                    if (modelCalendar == null || !modelCalendar.Enabled)
                    {
                        throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_MODEL_NO_ENABLED, cwt.CalendarCode, Model_Code));
                    }

                    // The class list of the calendar model and the full column list are fetched
                    // once and passed to every lookup below.
                    ClassDefList classDefListCalendar = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelCalendar.Id);

                    ColumnClassDefList columnClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

                    ClassDef classDefCalendar = GetClassDefForRead(cwt, modelCalendar, classDefListCalendar, ClassDef_Calendar_Code);

                    ColumnClassDef columnCalendarCode = GetColumnForRead(cwt, columnClassDefList, null, classDefCalendar, Column_Calendar_Code_Code);

                    //načtení kalendáře                    
                    drFilter = new DataRowFilter();
                    // Looks for calendar rows whose code column equals cwt.CalendarCode.
                    drFilter.ParentId = classDefCalendar.Id;
                    drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                    drFilter.Filter_OnlyActive = true;
                    // Two rows are enough to tell one match from duplicates, which the check below
                    // rejects.
                    drFilter.Filter_MaximumRows = 2;
                    drFilter.Filter_LoadSubEntity = true;
                    drFilter.SetColumnData(columnCalendarCode.Id, cwt.CalendarCode);
                    DataRowList tmpCalandarList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                    //kontrola kalendáře        
                    if (tmpCalandarList == null || tmpCalandarList.Count != 1)
                    {
                        throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_CACNDLAR_RIGHT, cwt.CalendarCode, classDefCalendar.Name, cwt.CalendarCode));
                    }

                    // Exactly one active calendar row is allowed here, and a deleted one is
                    // rejected next.
                    DataRow workCalendar = tmpCalandarList[0];

                    if (workCalendar.IsDeleted)
                    {
                        throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_CACNDLAR_IS_DELETED, cwt.CalendarCode, cwt.CalendarCode));
                    }

                    //načtení rozsáhlé nápovědy hodnot do mapovacích tabulek
                    Model modelDayInWeek = GetModelForRead(cwt, Model_DayInWeek_Code);

                    ClassDefList modelDayInWeekList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelDayInWeek.Id);

                    ClassDef classDefDayInWeek = GetClassDefForRead(cwt, modelDayInWeek, modelDayInWeekList, ClassDef_DayInWeek_Code);

                    ColumnClassDef columnClassDefDayInWeekColumnIndex = GetColumnForRead(cwt, columnClassDefList, null, classDefDayInWeek, Column_DayInWeek_DayIndex_Code);

                    //načti indexy dne v týdnu
                    drFilter = new DataRowFilter();
                    drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                    drFilter.ParentId = classDefDayInWeek.Id;
                    drFilter.Filter_OnlyActive = true;
                    // Only rows with an index value are loaded, so the .Value calls when the map
                    // is filled always have a value.
                    drFilter.Condition = new ConditionIsNotNull(columnClassDefDayInWeekColumnIndex);

                    DataRowList dayInWeekList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                    //natavení mapovací tabulky
                    Hashtable hidDayInWeekMap = new Hashtable();
                    if (dayInWeekList != null)
                    {
                        foreach (DataRow anotherDayInWeek in dayInWeekList)
                        {
                            // The stored index is cast to DayOfWeek, so it must follow .NET
                            // numbering: Sunday is 0 and Saturday is 6, so a stored 1 means
                            // Monday.
                            hidDayInWeekMap[anotherDayInWeek.Id] = (DayOfWeek)anotherDayInWeek.GetInteger(columnClassDefDayInWeekColumnIndex.Id).Value;
                        }
                    }

                    //načtení indexů pro měsíce
                    Model modelMonth = GetModelForRead(cwt, Model_Months_Code);

                    ClassDefList modelMonthList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelMonth.Id);

                    ClassDef classDefMonth = GetClassDefForRead(cwt, modelMonth, modelMonthList, ClassDef_Months_Code);

                    ColumnClassDef columnClassDefMonthIndex = GetColumnForRead(cwt, columnClassDefList, null, classDefMonth, Column_Months_MonthIndex_Code);

                    //načti indexy měsíců
                    drFilter = new DataRowFilter();
                    drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                    drFilter.ParentId = classDefMonth.Id;
                    drFilter.Filter_OnlyActive = true;
                    drFilter.Condition = new ConditionIsNotNull(columnClassDefMonthIndex);

                    DataRowList mothIndexList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                    //natavení mapovací tabulky
                    Hashtable hidMonthIndexMap = new Hashtable();
                    if (mothIndexList != null)
                    {
                        foreach (DataRow mothIndex in mothIndexList)
                        {
                            // The month index goes straight into DateTime construction in the
                            // yearly float rule, so it must be 1–12.
                            hidMonthIndexMap[mothIndex.Id] = mothIndex.GetInteger(columnClassDefMonthIndex.Id).Value;
                        }
                    }

                    //načtení indexů occurancy             
                    Model modelDayOccurrenceInMonth = GetModelForRead(cwt, Model_DayOccurrenceInMonth_Code);

                    ClassDefList modelDayOccurrenceInMonthList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelDayOccurrenceInMonth.Id);

                    ClassDef classDefDayOccurrenceInMonth = GetClassDefForRead(cwt, modelDayOccurrenceInMonth, modelDayOccurrenceInMonthList, ClassDef_DayOccurrenceInMonth_Code);

                    ColumnClassDef columnClassDefDayOccurrenceInMonthIndex = GetColumnForRead(cwt, columnClassDefList, null, classDefDayOccurrenceInMonth, Column_DayOccurrenceInMonth_OccurrenceIndex_Code);

                    //načti indexy výskytu dne v měsíci
                    drFilter = new DataRowFilter();
                    drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                    drFilter.ParentId = classDefDayOccurrenceInMonth.Id;
                    drFilter.Filter_OnlyActive = true;
                    drFilter.Condition = new ConditionIsNotNull(columnClassDefDayOccurrenceInMonthIndex);

                    DataRowList mothDayOccurrenceInMonthList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                    //natavení mapovací tabulky
                    Hashtable hidMonthDayOccurrenceInMonthIndexMap = new Hashtable();
                    if (mothDayOccurrenceInMonthList != null)
                    {
                        foreach (DataRow mothDayOccurrenceInMonthIndex in mothDayOccurrenceInMonthList)
                        {
                            // The occurrence index is used as is: 1 is first, 2 second, and 99
                            // means last in both float rules.
                            hidMonthDayOccurrenceInMonthIndexMap[mothDayOccurrenceInMonthIndex.Id] = mothDayOccurrenceInMonthIndex.GetInteger(columnClassDefDayOccurrenceInMonthIndex.Id).Value;
                        }
                    }

                    // Regular times go to cwt, and exceptions go to the exceptions field of this
                    // object.
                    ReadRegularTime(cwt, workCalendar, classDefCalendar, modelCalendar, classDefListCalendar, columnClassDefList, hidDayInWeekMap);

                    ReadExceptions(cwt, workCalendar, classDefCalendar, modelCalendar, classDefListCalendar, columnClassDefList, hidDayInWeekMap, hidMonthIndexMap, hidMonthDayOccurrenceInMonthIndexMap);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and then rethrown with a bare throw, which keeps the
                // original stack trace.
                BusinessLayerRegistry.Instance.Log.Write(ex);
                throw;
            }
        }

        /// <summary>
        /// Metoda vrací hodnotu DayOfWeek pro position pokud je null nebo není v mapovací tabulce je vyhlášena chyba
        /// </summary>
        /// <param name="position"></param>
        /// <param name="hidDayInWeekMap"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private DayOfWeek GetDayOfWeek(int? position, Hashtable hidDayInWeekMap, CalculateWorkTime data)
        {
            // Callers pass only non-null positions, and the lookup uses the unwrapped int as the
            // key. A row id missing from the map throws ApplicationException.
            if (!hidDayInWeekMap.ContainsKey(position.Value))
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_WEEK_INDEX_NOT_EXISTS, data.CalendarCode, position.Value));
            }

            return (DayOfWeek)hidDayInWeekMap[position.Value];
        }

        /// <summary>
        /// Metoda vrací hodnotu Month pro position pokud je null nebo není v mapovací tabulce je vyhlášena chyba
        /// </summary>
        /// <param name="position"></param>
        /// <param name="hidMothIndexMap"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetMonthFromMothIndexMap(int? position, Hashtable hidMothIndexMap, CalculateWorkTime data)
        {
            // Same lookup as GetDayOfWeek, against the month index map, giving the month number.
            if (!hidMothIndexMap.ContainsKey(position.Value))
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_MONTH_INDEX_NOT_EXISTS, data.CalendarCode, position.Value));
            }

            return (int)hidMothIndexMap[position.Value];
        }

        /// <summary>
        /// Metoda vrací hodnotu dayOccurrenceInMonth pro position pokud je null nebo není v mapovací tabulce je vyhlášena chyba
        /// </summary>
        /// <param name="position"></param>
        /// <param name="dayOccurrenceInMonth"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetDayOccurrenceInMonth(int? position, Hashtable dayOccurrenceInMonth, CalculateWorkTime data)
        {
            // Same lookup against the occurrence map. The result feeds DayOfMonthOccurancy or
            // MothOccurancy.
            if (!dayOccurrenceInMonth.ContainsKey(position.Value))
            {
                throw new ApplicationException(string.Format(ResourceStrings2.WORK_TIME_DAY_OCCURENCY_INDEX_NOT_EXISTS, data.CalendarCode, position.Value));
            }

            return (int)dayOccurrenceInMonth[position.Value];
        }

        /// <summary>
        /// Follows the calendar's single regular-time link to its detail rows and calls cwt.AddDay
        /// once for each usable row.
        /// </summary>
        private void ReadRegularTime(CalculateWorkTime cwt, DataRow workCalendar, ClassDef classDefCalendar, Model modelCalendar, ClassDefList classDefList, ColumnClassDefList columnClassDefList, Hashtable hidDayInWeekMap)
        {
            // An empty column code turns regular-time reading off entirely.
            if (String.IsNullOrEmpty(Column_Calendar_RegularTime_Code))
                return;

            //získat column z columnClassDefList kde je link na regular time
            ColumnClassDef columnRegularTime = GetColumnForRead(cwt, columnClassDefList, null, classDefCalendar, Column_Calendar_RegularTime_Code);
            
            // No link means the calendar has no regular times, and nothing is added.
            int? idRegularTimesDetail = workCalendar.GetClassLink(columnRegularTime.Id);
            if (idRegularTimesDetail != null)
            {
                //vytáhnout classdef pro regular time
                ClassDef classDefRegularTimes = GetClassDefForRead(cwt, modelCalendar, classDefList, ClassDef_RegularTimes_Code);

                ClassDef classDefRegularTimesDetail = GetClassDefForRead(cwt, modelCalendar, classDefList, ClassDef_RegularTimesDetail_Code);

                ColumnClassDefList classDefRegularTimesDetailColumns = columnClassDefList.GetByParentId(classDefRegularTimesDetail.Id);

                // Column_Calendar_RegularTime_Code comes from the same resource key as
                // Column_RegularTimesDetail_RegularTime_Code.
                ColumnClassDef columnClassDefRegularTimesDetailRegularTime = GetColumnForRead(cwt, null, classDefRegularTimesDetailColumns, classDefRegularTimesDetail, Column_Calendar_RegularTime_Code);

                ColumnClassDef columnClassDefRegularTimesDetailDayInWeek = GetColumnForRead(cwt, null, classDefRegularTimesDetailColumns, classDefRegularTimesDetail, Column_RegularTimesDetail_DayInWeek_Code);

                ColumnClassDef columnClassDefRegularTimesDetailFrom = GetColumnForRead(cwt, null, classDefRegularTimesDetailColumns, classDefRegularTimesDetail, Column_RegularTimesDetail_From_Code);

                ColumnClassDef columnClassDefRegularTimesDetailTo = GetColumnForRead(cwt, null, classDefRegularTimesDetailColumns, classDefRegularTimesDetail, Column_RegularTimesDetail_To_Code);

                //nastavit drFilter relativně k classDefRegularTimesDetail

                DataRowFilter drFilter = new DataRowFilter();
                // Detail rows are picked by the linked id held in their regular-time column.
                drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                drFilter.ParentId = classDefRegularTimesDetail.Id;
                drFilter.Filter_OnlyActive = true;

                //nastavit drFilter aby prošly pouze záznamy které link na danný magic id v cloumn column_regularTime
                drFilter.SetColumnData(columnClassDefRegularTimesDetailRegularTime.Id, idRegularTimesDetail.Value);

                //vrátit list všech regular time v kalendáři
                DataRowList regularTimeRows = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                //projít List a nastavit na konkrétní den ve weeku dané hodnoty
                if (regularTimeRows != null && regularTimeRows.Count > 0)
                {
                    // One list is reused for every row and cleared before each use, so index 0 is
                    // always the current row's interval.
                    FromToIntervalList fromToIntervals = new FromToIntervalList();

                    for (int i = 0; i < regularTimeRows.Count; i++)
                    {
                        int? classDayId = regularTimeRows[i].GetClassLink(columnClassDefRegularTimesDetailDayInWeek.Id);

                        DateTime? from = regularTimeRows[i].GetDateTime(columnClassDefRegularTimesDetailFrom.Id);

                        DateTime? to = regularTimeRows[i].GetDateTime(columnClassDefRegularTimesDetailTo.Id);

                        //pokud nejsou vyplněny některé z údajů systém neřeší
                        if (classDayId != null && from != null && to != null)
                        {
                            // Rows missing the day, from or to are skipped. An unknown day id
                            // throws ApplicationException.
                            DayOfWeek dayOfWeek = GetDayOfWeek(classDayId, hidDayInWeekMap, cwt);

                            fromToIntervals.Clear();
                            // A false return means an interval was added. Equal non-midnight times
                            // return true and add no day.
                            if (!FillFromToInterval(fromToIntervals, from, to))
                                cwt.AddDay(dayOfWeek, fromToIntervals[0].FromValue, fromToIntervals[0].ToValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts a from/to pair to minutes and adds it to ftil. It returns true only when
        /// nothing was added.
        /// </summary>
        private bool FillFromToInterval(FromToIntervalList ftil, DateTime? startDateTimeFrom, DateTime? endDateTimeTo)
        {
            int timeFrom = TimeToInt(startDateTimeFrom);
            int timeTo = TimeToInt(endDateTimeTo);

            // 00:00 to 00:00 means the whole day, 0 to 1440. Any other pair of equal times, such
            // as 08:00 to 08:00, adds nothing.
            if (timeFrom == 0 && timeTo == 0)
            {
                timeTo = 1440;
            }
            else if (timeFrom == timeTo)
            {
                //to samé čas je shodný
                return true;
            }

            // Other pairs are added as they are, for example 08:00–16:30 as 480–990.
            ftil.Add(timeFrom, timeTo);

            return false;
        }

        /// <summary>
        /// Reads the exception groups linked to the calendar and builds one pattern object, with
        /// its intervals, for each usable group.
        /// </summary>
        private void ReadExceptions(CalculateWorkTime cwt, DataRow workCalendar, ClassDef classDefCalendar, Model modelCalendar, ClassDefList classDefList, ColumnClassDefList columnClassDefList, Hashtable hidDayInWeekMap, Hashtable hidMothIndexMap, Hashtable hidMonthDayOccurrenceInMonthIndexMap)
        {
            // An empty column code turns exception reading off entirely.
            if (String.IsNullOrEmpty(Column_Calendar_Exceptions_Code))
                return;

            //získat column z columnClassDefList kde je link na výjimky
            ColumnClassDef columnCalendarExceptions = GetColumnForRead(cwt, columnClassDefList, null, classDefCalendar, Column_Calendar_Exceptions_Code);

            // Exceptions are a multi-link, so a calendar can point to many groups. With none, the
            // pattern definitions are not even looked up.
            EntityInfoList<EntityInfo> multiClassLinkList = workCalendar.GetMultiClassLink(columnCalendarExceptions.Id);

            //vrátit list všech id cs multiclasslinku a pro ty vyhledat v multiclasslinku
            if (multiClassLinkList != null && multiClassLinkList.Count > 0)
            {
                DataRowFilter drFilter;

                ClassDef classDefExceptionsGroup = GetClassDefForRead(cwt, modelCalendar, classDefList, ClassDef_Exceptions_Code);

                ColumnClassDefList classDefExceptionsGroupColumns = columnClassDefList.GetByParentId(classDefExceptionsGroup.Id);

                ColumnClassDef columnClassDefExceptionsGroupPattern = GetColumnForRead(cwt, null, classDefExceptionsGroupColumns, classDefExceptionsGroup, Column_Exceptions_Pattern_Code);

                ColumnClassDef columnClassDefExceptionsGroupStart = GetColumnForRead(cwt, null, classDefExceptionsGroupColumns, classDefExceptionsGroup, Column_Exceptions_Start_Code);

                ColumnClassDef columnClassDefExceptionsGroupEnd = GetColumnForRead(cwt, null, classDefExceptionsGroupColumns, classDefExceptionsGroup, Column_Exceptions_End_Code);

                ColumnClassDef columnClassDefExceptionsGroupEndAfterXOccurencies = GetColumnForRead(cwt, null, classDefExceptionsGroupColumns, classDefExceptionsGroup, Column_Exceptions_EndAterXOccurencies_Code);

                ColumnClassDef columnClassDefExceptionsGroupOrder = GetColumnForRead(cwt, null, classDefExceptionsGroupColumns, classDefExceptionsGroup, Column_Exceptions_Order_Code);

                // Sets the pattern class and column fields, which the loop below needs for GetById
                // and for choosing the subclass. It throws if any pattern class or column is
                // missing.
                ReadExceptionsPattern(cwt, modelCalendar, classDefList, columnClassDefList);

                drFilter = new DataRowFilter();
                // Only the linked group rows are loaded, sorted by the order column. That sort
                // sets the exceptions list order that GetOverridedExceptions depends on.
                drFilter.Ids = multiClassLinkList.GetIds();
                drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                drFilter.ParentId = classDefExceptionsGroup.Id;
                drFilter.Filter_OnlyActive = true;
                drFilter.Filter_LoadSubEntity = true;
                drFilter.Filter_Sort = "[C" + columnClassDefExceptionsGroupOrder.Id + "] ";

                //vrátit list všech výjimek v kalendáři
                DataRowList exceptionsGroupDataRows = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                if (exceptionsGroupDataRows != null && exceptionsGroupDataRows.Count > 0)
                {
                    ClassDef classDefExceptionsDetail = GetClassDefForRead(cwt, modelCalendar, classDefList, ClassDef_ExceptionsDetail_Code);

                    ColumnClassDefList columnClassDefListExceptionDetailList = columnClassDefList.GetByParentId(classDefExceptionsDetail.Id);

                    ColumnClassDef classDefColumnExceptionDetailFrom = GetColumnForRead(cwt, null, columnClassDefListExceptionDetailList, classDefExceptionsDetail, Column_ExceptionsDetail_From_Code);

                    ColumnClassDef exceptionsDetailTo = GetColumnForRead(cwt, null, columnClassDefListExceptionDetailList, classDefExceptionsDetail, Column_ExceptionsDetail_To_Code);

                    ColumnClassDef classDefColumnExceptions = GetColumnForRead(cwt, null, columnClassDefListExceptionDetailList, classDefExceptionsDetail, Column_ExceptionsDetail_Exceptions_Code);

                    for (int idx = 0; idx < exceptionsGroupDataRows.Count; idx++)
                    {
                        //načtení datarows
                        DataRow dataRowEG = exceptionsGroupDataRows[idx];

                        // A group without a pattern link is skipped.
                        int? classLinkPattern = dataRowEG.GetClassLink(columnClassDefExceptionsGroupPattern.Id);

                        if (classLinkPattern != null)
                        {
                            DateTime? rangeStart = dataRowEG.GetDateTime(columnClassDefExceptionsGroupStart.Id);

                            DateTime? rangeEnd = dataRowEG.GetDateTime(columnClassDefExceptionsGroupEnd.Id);

                            int? endAfterXOccurencies = dataRowEG.GetInteger(columnClassDefExceptionsGroupEndAfterXOccurencies.Id);

                            int? int_order = dataRowEG.GetInteger(columnClassDefExceptionsGroupOrder.Id);

                            // An empty order becomes int.MinValue, so such groups share one Order
                            // value.
                            int orderInt = int_order == null ? int.MinValue : int_order.Value;

                            //sloupce dny od,do musí být naplněno jinak není možné vygenerovat nic
                            if (rangeStart != null && (rangeEnd == null || rangeStart.Value <= rangeEnd.Value))
                            {
                                // The generic pattern row is loaded through the base pattern
                                // class. Its ChildClassDefId and ChildDataRowId point to the row
                                // of the concrete pattern type.
                                DataRow exCalLink = BusinessLayerRegistry.Instance.DataRow.GetById(null, classLinkPattern.Value, classDefExceptions.Id, ClassDefEntityType.ClassDef, null);
                                ExceptionBase pattern = null;

                                if (exCalLink.ChildClassDefId != null)
                                {
                                    // The concrete row's ParentId is its class id, and the chain
                                    // below compares it to pick the subclass.
                                    DataRow dr = BusinessLayerRegistry.Instance.DataRow.GetById(null, exCalLink.ChildDataRowId.Value, exCalLink.ChildClassDefId.Value, ClassDefEntityType.ClassDef, null);

                                    //vyber výjimku podle typu
                                    if (dr.ParentId == classDefExceptionsYearlyFloat.Id)
                                    {
                                        // All three values must be present, otherwise no pattern
                                        // is built and the group is skipped.
                                        int? occurrence = dr.GetInteger(columnClassDefYearlyFloatdDayOccurrenceInMonth.Id);
                                        int? dayInWeek = dr.GetInteger(columnClassDefYearlyFloatDayInWeek.Id);
                                        int? mount = dr.GetInteger(columnClassDefYearlyFloatMonth.Id);

                                        if (occurrence != null && dayInWeek != null && mount != null)
                                        {
                                            YearlyFloatPattern ex = new YearlyFloatPattern();
                                            pattern = ex;

                                            //uložit parametry kalendáře
                                            ex.DayOfMonthOccurancy = GetDayOccurrenceInMonth(occurrence, hidMonthDayOccurrenceInMonthIndexMap, cwt);
                                            ex.DayInWeek = GetDayOfWeek(dayInWeek, hidDayInWeekMap, cwt);
                                            // Weekday, occurrence and month row ids are each
                                            // turned into real values through their maps, and an
                                            // unknown id throws.
                                            ex.Month = GetMonthFromMothIndexMap(mount.Value, hidMothIndexMap, cwt);
                                        }
                                    }
                                    else if (dr.ParentId == classDefExceptionsYearlyFixed.Id)
                                    {
                                        DateTime? date = dr.GetDateTime(columnClassDefYearlyFixedDate.Id);

                                        if (date != null)
                                        {
                                            // Only the date is needed. Its day and month make the
                                            // yearly repeat.
                                            YearlyFixedPattern ex = new YearlyFixedPattern();
                                            pattern = ex;

                                            //uložit parametry kalendáře
                                            ex.DateExeption = date.Value;
                                        }
                                    }
                                    else if (dr.ParentId == classDefExceptionsMonthlyFloat.Id)
                                    {
                                        int? mothOccurancy = dr.GetInteger(columnClassDefMonthlyFloatDayOccurrenceInMonth.Id);
                                        int? dayOfWeek = dr.GetInteger(columnClassDefMonthlyFloatDayInWeek.Id);
                                        int? mothInterval = dr.GetInteger(columnClassDefMonthlyFloatEveryXMonth.Id);

                                        if (mothOccurancy != null && dayOfWeek != null && mothInterval != null)
                                        {
                                            MonthlyFloatPattern ex = new MonthlyFloatPattern();
                                            pattern = ex;

                                            //natteavení parametrů kalendáře
                                            ex.MothOccurancy = GetDayOccurrenceInMonth(mothOccurancy.Value, hidMonthDayOccurrenceInMonthIndexMap, cwt);
                                            ex.DayInWeek = GetDayOfWeek(dayOfWeek, hidDayInWeekMap, cwt);
                                            // The interval is stored raw, while occurrence and
                                            // weekday are mapped.
                                            ex.MothInterval = mothInterval.Value;
                                        }
                                    }
                                    else if (dr.ParentId == classDefExceptionsMonthlyFixed.Id)
                                    {
                                        int? dayInEvery = dr.GetInteger(columnClassDefMonthlyFixedEveryXDay.Id);
                                        int? monthInEvery = dr.GetInteger(columnClassDefMonthlyFixedEveryYMonth.Id);

                                        if (dayInEvery != null && monthInEvery != null)
                                        {
                                            MonthlyFixedPattern ex = new MonthlyFixedPattern();
                                            pattern = ex;

                                            // Both values are raw integers from the row.
                                            ex.DayInEvery = dayInEvery.Value;
                                            ex.MonthInEvery = monthInEvery.Value;
                                        }
                                    }
                                    else if (dr.ParentId == classDefExceptionsWeekly.Id)
                                    {
                                        int? weekInEvery = dr.GetInteger(columnClassDefWeeklyEveryXWeek.Id);
                                        if (weekInEvery != null)
                                        {
                                            WeeklyPattern ex = new WeeklyPattern();
                                            pattern = ex;

                                            // WeekInEvery is stored raw. Each day flag below uses
                                            // == true, so a null flag counts as false.
                                            ex.WeekInEvery = weekInEvery.Value;
                                            ex.Mo = dr.GetBoolean(columnClassDefWeeklyMo.Id) == true;
                                            ex.Tu = dr.GetBoolean(columnClassDefWeeklyTu.Id) == true;
                                            ex.We = dr.GetBoolean(columnClassDefWeeklyWe.Id) == true;
                                            ex.Th = dr.GetBoolean(columnClassDefWeeklyTh.Id) == true;
                                            ex.Fr = dr.GetBoolean(columnClassDefWeeklyFr.Id) == true;
                                            ex.Sa = dr.GetBoolean(columnClassDefWeeklySa.Id) == true;
                                            ex.Su = dr.GetBoolean(columnClassDefWeeklySu.Id) == true;

                                            //alespoň jeden den musí být zadán
                                            if (!ex.Mo && !ex.Tu && !ex.We && !ex.Th && !ex.Fr && !ex.Sa && !ex.Su)
                                            {
                                                // A weekly pattern with no day chosen is dropped,
                                                // along with its group.
                                                pattern = null;
                                            }
                                        }
                                    }
                                    else if (dr.ParentId == classDefExceptionsDaily.Id)
                                    {
                                        int? dayInEvery = dr.GetInteger(columnClassDefDalyEveryXDay.Id);
                                        if (dayInEvery != null)
                                        {
                                            DailyPattern ex = new DailyPattern();
                                            pattern = ex;

                                            // The step is stored raw and must be present for the
                                            // group to be used.
                                            ex.DayInEvery = dayInEvery.Value;
                                        }
                                    }

                                    if (pattern != null)
                                    {
                                        // Settings shared by every pattern type come from the
                                        // group row.
                                        pattern.DataRowId = dataRowEG.Id;
                                        pattern.ParentId = dataRowEG.ParentId;
                                        pattern.ShortDescription = (dr == null ? dataRowEG : dr).ShortDescriptionOrFullIdEnvelope;
                                        // Dates are cut to midnight, which makes every generated
                                        // date match the midnight keys used by GetDay.
                                        pattern.StartDate = rangeStart.Value.Date;
                                        pattern.EndDate = rangeEnd == null ? (DateTime?)null : rangeEnd.Value.Date;
                                        pattern.Order = orderInt;
                                        pattern.EndAterXOccurencies = endAfterXOccurencies;
                                        // A stored 0 becomes null, which means no occurrence
                                        // limit.
                                        if (pattern.EndAterXOccurencies != null)
                                        {
                                            if (pattern.EndAterXOccurencies.Value == 0)
                                            {
                                                pattern.EndAterXOccurencies = null;
                                            }
                                        }

                                        // Patterns are added in sorted group order, before their
                                        // intervals are loaded.
                                        exceptions.Add(pattern);

                                        // Detail rows are the ones whose exceptions column holds
                                        // this group's id.
                                        drFilter = new DataRowFilter();
                                        drFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                                        drFilter.ParentId = classDefExceptionsDetail.Id;
                                        drFilter.Filter_OnlyActive = true;
                                        drFilter.SetColumnData(classDefColumnExceptions.Id, dataRowEG.Id);
                                        // The list is created before the query, so a group without
                                        // detail rows still has an empty, non-null FTList.
                                        pattern.FTList = new FromToIntervalList();

                                        DataRowList tmpFuToList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

                                        if (tmpFuToList != null && tmpFuToList.Count > 0)
                                        {
                                            for (int i = 0; i < tmpFuToList.Count; i++)
                                            {
                                                DataRow dataRow = tmpFuToList[i];

                                                DateTime? from = dataRow.GetDateTime(classDefColumnExceptionDetailFrom.Id);

                                                DateTime? to = dataRow.GetDateTime(exceptionsDetailTo.Id);

                                                if (from != null && to != null)
                                                {
                                                    // The return value is ignored. Equal non-midnight
                                                    // times add nothing, and 00:00 to 00:00 adds the
                                                    // whole day.
                                                    FillFromToInterval(pattern.FTList, from, to);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region ReadExceptionsPattern
        /// <summary>
        /// Looks up the base pattern class and the six concrete pattern classes with their columns,
        /// and stores them in fields for ReadExceptions. Every one must exist, even if no group
        /// uses that type, or ApplicationException is thrown.
        /// </summary>
        private void ReadExceptionsPattern(CalculateWorkTime cwt, Model model, ClassDefList classDefList, ColumnClassDefList columnClassDefList)
        {
            #region find classDef
            classDefExceptions = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPattern_Code);

            classDefExceptionsYearlyFloat = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternYearlyFloat_Code);

            ColumnClassDefList classDefExceptionsYearlyFloatColumns = columnClassDefList.GetByParentId(classDefExceptionsYearlyFloat.Id);

            columnClassDefYearlyFloatdDayOccurrenceInMonth = GetColumnForRead(cwt, null, classDefExceptionsYearlyFloatColumns, classDefExceptionsYearlyFloat, Column_ExcPatternYearlyFload_DayOccurrenceInMonth_Code);

            columnClassDefYearlyFloatDayInWeek = GetColumnForRead(cwt, null, classDefExceptionsYearlyFloatColumns, classDefExceptionsYearlyFloat, Column_ExcPatternYearlyFload_DayInWeek_Code);

            columnClassDefYearlyFloatMonth = GetColumnForRead(cwt, null, classDefExceptionsYearlyFloatColumns, classDefExceptionsYearlyFloat, Column_ExcPatternYearlyFload_Month_Code);


            classDefExceptionsYearlyFixed = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternYearlyFixed_Code);

            // This lookup gets the full column list, so GetColumnForRead filters it by class
            // itself.
            columnClassDefYearlyFixedDate = GetColumnForRead(cwt, columnClassDefList, null, classDefExceptionsYearlyFixed, Column_ExcPatternYearlyFixed_Date_Code);


            classDefExceptionsMonthlyFloat = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternMonthlyFloat_Code);

            ColumnClassDefList classDefExceptionsMonthlyFloatColumns = columnClassDefList.GetByParentId(classDefExceptionsMonthlyFloat.Id);

            columnClassDefMonthlyFloatDayOccurrenceInMonth = GetColumnForRead(cwt, null, classDefExceptionsMonthlyFloatColumns, classDefExceptionsMonthlyFloat, Column_ExcPatternMonthlyFloat_DayOccurrenceInMonth_Code);

            columnClassDefMonthlyFloatDayInWeek = GetColumnForRead(cwt, null, classDefExceptionsMonthlyFloatColumns, classDefExceptionsMonthlyFloat, Column_ExcPatternMonthlyFloat_DayInWeek_Code);

            columnClassDefMonthlyFloatEveryXMonth = GetColumnForRead(cwt, null, classDefExceptionsMonthlyFloatColumns, classDefExceptionsMonthlyFloat, Column_ExcPatternMonthlyFloat_EveryXMonth_Code);


            classDefExceptionsMonthlyFixed = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternMonthlyFixed_Code);

            ColumnClassDefList classDefExceptionsMonthlyFixedColumns = columnClassDefList.GetByParentId(classDefExceptionsMonthlyFixed.Id);

            columnClassDefMonthlyFixedEveryXDay = GetColumnForRead(cwt, null, classDefExceptionsMonthlyFixedColumns, classDefExceptionsMonthlyFixed, Column_ExcPatternMonthlyFixed_EveryXDay_Code);

            columnClassDefMonthlyFixedEveryYMonth = GetColumnForRead(cwt, null, classDefExceptionsMonthlyFixedColumns, classDefExceptionsMonthlyFixed, Column_ExcPatternMonthlyFixed_EveryYMonth_Code);


            classDefExceptionsWeekly = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternWeekly_Code);

            ColumnClassDefList classDefExceptionsWeeklyColumns = columnClassDefList.GetByParentId(classDefExceptionsWeekly.Id);

            columnClassDefWeeklyEveryXWeek = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_EveryXWeek_Code);

            columnClassDefWeeklyMo = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Mo_Code);

            columnClassDefWeeklyTu = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Tu_Code);

            columnClassDefWeeklyWe = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_We_Code);

            columnClassDefWeeklyTh = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Th_Code);

            columnClassDefWeeklyFr = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Fr_Code);

            columnClassDefWeeklySa = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Sa_Code);

            columnClassDefWeeklySu = GetColumnForRead(cwt, null, classDefExceptionsWeeklyColumns, classDefExceptionsWeekly, Column_ExcPatternWeekly_Su_Code);


            classDefExceptionsDaily = GetClassDefForRead(cwt, model, classDefList, ClassDef_ExcPatternDaily_Code);

            // Like the yearly fixed date column, this lookup gets the full column list rather than
            // a filtered one.
            columnClassDefDalyEveryXDay = GetColumnForRead(cwt, columnClassDefList, null, classDefExceptionsDaily, Column_ExcPatternDaily_EveryXDay_Code);
            #endregion
        }
        #endregion
        #endregion
    }
}
