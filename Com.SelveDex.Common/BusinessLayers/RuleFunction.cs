/*
 * Holds the lower-case keywords that rule expressions use to name a function, plus the interval
 * keywords of DateTimeDiff, as compile-time string constants with no state or behaviour, so every
 * place that compares a lowered name spells it the same way.
 */
namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Names of the functions that rule expressions can call, and the interval names of
    /// DateTimeDiff. RuleBL lowers a name before it compares it, so every value is lower case.
    /// </summary>
    internal static class RuleFunction
    {
        /// <summary>
        /// Each function value is its constant's name in lower case, e.g. GetFromQueryString gives
        /// getfromquerystring; a new or changed value must stay lower case, or a lowered name can
        /// never equal it.
        /// </summary>
        public const string Contains = "contains";
        public const string CurrentDate = "currentdate";
        public const string DateOnly = "dateonly";
        public const string DateTimeAdd = "datetimeadd";
        public const string DateTimeBoundary = "datetimeboundary";
        public const string DateTimeDiff = "datetimediff";
        /// <summary>
        /// There are eight interval values, four plain units and the same four prefixed with total;
        /// each is the part of its constant's name after DateTimeDiff_Interval_, lowered, so
        /// DateTimeDiff_Interval_TotalHour gives totalhour.
        /// </summary>
        public const string DateTimeDiff_Interval_Day = "day";
        public const string DateTimeDiff_Interval_Hour = "hour";
        public const string DateTimeDiff_Interval_Minute = "minute";
        public const string DateTimeDiff_Interval_Second = "second";
        public const string DateTimeDiff_Interval_TotalDay = "totalday";
        public const string DateTimeDiff_Interval_TotalHour = "totalhour";
        public const string DateTimeDiff_Interval_TotalMinute = "totalminute";
        public const string DateTimeDiff_Interval_TotalSecond = "totalsecond";
        public const string DateTimeParse = "datetimeparse";
        public const string DateTimePart = "datetimepart";
        public const string DayOfWeek = "dayofweek";
        public const string EmptyId = "emptyid";
        public const string FullIdOf = "fullidof";
        public const string GetDataParameter = "getdataparameter";
        public const string GetFromQueryString = "getfromquerystring";
        public const string GetJobStatus = "getjobstatus";
        public const string GridRowIndex = "gridrowindex";
        public const string HasCondition = "hascondition";
        public const string IfNull = "ifnull";
        public const string IsDeleteRecord = "isdeleterecord";
        /// <summary>
        /// IsInRange and IsNotInRange are separate keywords, so each needs its own match wherever
        /// the names are compared.
        /// </summary>
        public const string IsInRange = "isinrange";
        public const string IsNewRecord = "isnewrecord";
        public const string IsNotInRange = "isnotinrange";
        public const string IsPostBack = "ispostback";
        public const string IsUserInRole = "isuserinrole";
        public const string LeftString = "leftstring";
        public const string Length = "length";
        public const string LowerString = "lowerstring";
        public const string MidString = "midstring";
        public const string NewDataRowCollection = "newdatarowcollection";
        public const string NewDateTime = "newdatetime";
        public const string NewId = "newid";
        public const string NewRgbColor = "newrgbcolor";
        public const string NewWinColor = "newwincolor";
        public const string NumericIndexOf = "numericindexof";
        public const string NumericParse = "numericparse";
        public const string Power = "power";
        public const string PreviousValueOf = "previousvalueof";
        public const string RegexIsMatch = "regexismatch";
        public const string RegexReplace = "regexreplace";
        public const string Replace = "replace";
        public const string RightString = "rightstring";
        public const string StartsWith = "startswith";
        public const string Trim = "trim";
        public const string TryParse = "tryparse";
        public const string UpperString = "upperstring";
        /// <summary>
        /// User and ValueOf are the two functions that take a selector from ValueOfParameter, which
        /// is lowered in the same way.
        /// </summary>
        public const string User = "user";
        public const string ValueOf = "valueof";
    }
}
