namespace Com.SelveDex
{
    public partial class CalendarEvents
    {
        /// <summary>
        /// Query-string names, view-state keys and formats of the calendar page.
        /// </summary>
        private static class STATES
        {
            /// <summary>
            /// Code of the working-time calculation to show (as the Common setting
            /// CalculateWorkTimeCalendarHandlerUrl links it).
            /// </summary>
            public const string CALCULATE_WORK_TIME_CODE = "CalculateWorkTimeCode";
            public const string WPCLASSDEF_ID = Com.SelveDex.Common.AppConstants.ClassDefIdQuery;
            public const string WPQUERY_ID = Com.SelveDex.Common.AppConstants.QueryIdQuery;

            /// <summary>
            /// Names of the tab to open first ("list" opens the time line).
            /// </summary>
            public const string DEFAULT_SELECTED_TAB = "tab";
            public const string DEFAULT_SELECTED_TAB_LIST = "list";

            public const string VIEWSTATE_DATA_FILTER_ROW = "CalendarEvents_DataFilterRow";
            public const string VIEWSTATE_DATA_CONDITIONBASE = "CalendarEvents_Condition";
            public const string VIEWSTATE_DATA_PROPERTIESLOAD = "CalendarEvents_PropertiesLoad";
            public const string VIEWSTATE_DATA_ISCALENDAR = "CalendarEvents_IsCalendar";

            /// <summary>
            /// The list of a class or query: {0} its route (Prom), {1} its id.
            /// </summary>
            public const string BACK_TO_DATAS_HTML = "~/{0}?{0}={1}";

            /// <summary>
            /// Path of the page: {0} model name, {1} model id, {2} class or query name, {3} its
            /// route (Prom), {4} its id, {5} the page's own name.
            /// </summary>
            public const string DATA_NAVIGATION_HTML = "<a href=\"ModelDetail.aspx?ModId={1}\">{0}</a> &gt; <a href=\"{3}?{3}={4}\">{2}</a> &gt; {5}";

            /// <summary>
            /// Text of a checkbox entry: column id and name, link id and name, row count.
            /// </summary>
            public const string CHECKBOX_TO_STRING = "{0} {1}: {2} {3} ({4})";
        }

        /// <summary>
        /// The page's local resources that name the days of the working-time view: the key is
        /// BTN_BACK_PART_DAY + the first two letters of the day + BTN_BACK_PART_DAYS (e.g. "DayMo.Text").
        /// </summary>
        private static class HITKEY
        {
            public const string BTN_BACK_PART = "~/CalendarEvents.aspx";
            public const string BTN_BACK_PART_DAY = "Day";
            public const string BTN_BACK_PART_DAYS = ".Text";
        }

        private sealed partial class CHECKBOXES
        {
            /// <summary>
            /// The entry of the given column and link value, or null.
            /// </summary>
            public CHECKBOX GetByColumnId(int columnId, int classLinkId)
            {
                foreach (CHECKBOX chk in this)
                {
                    if (chk.ColumnId == columnId && chk.ClassLinkId == classLinkId)
                    {
                        return chk;
                    }
                }
                return null;
            }
        }
    }
}
