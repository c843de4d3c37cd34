namespace Com.SelveDex
{
    public partial class ReportDetail
    {
        /// <summary>
        /// View-state keys of the page.
        /// </summary>
        private static class CacheName
        {
            public const string ReportId = "ReportDetail_ReportId";
            public const string Version = "ReportDetail_Version";
            public const string ModelForShow = "ReportDetail_ModelForShow";
            public const string IsRunReport = "ReportDetail_IsRunReport";
            public const string Report = "ReportDetail_Report";
            public const string ShowType = "ReportDetail_ShowType";
            public const string RunReport = "ReportDetail_RunReport";
            public const string ReportColumn = "ReportDetail_ReportColumn";
        }

        /// <summary>
        /// Query-string names the page reads: the report, the flag that runs it at once and the
        /// action (ExportActions).
        /// </summary>
        private static class ParamOut
        {
            public const string ReportId = "id";
            public const string Run = "run";
            public const string Action = "action";
        }

        private static class ExportActions
        {
            public const string ExportToExcel = "excel";
        }

        /// <summary>
        /// Addresses the page goes to (each ends with the value that follows it).
        /// </summary>
        private static class RedirectAction
        {
            public const string ReportDetail = "ReportDetail.aspx?" + ParamOut.ReportId + "=";
            public const string ReportList = "Reports.aspx";

            /// <summary>
            /// The code change of the report; after it the page comes back to the report.
            /// </summary>
            public const string ReportCodeChange = "CodeChange.aspx?" + Constant.EntityOperation.EntityKind + "=Report&" + Constant.EntityOperation.IdQueryKey + "=";
            public const string ReportCodeChangeReturn = "&" + Constant.EntityOperation.RedirectUrl + "=ReportDetail.aspx%3F" + ParamOut.ReportId + "%3D";
        }

        private static class TextConst
        {
            public const string TitleSeparator = ": ";
        }

        /// <summary>
        /// Scripts that keep the scroll position of the two column trees across postbacks: on
        /// submit the position goes into the hidden field, after the postback it is set back.
        /// </summary>
        private static class ScriptConst
        {
            public const string EmptyScrollPosition = "0";

            public const string TvColumnsScrollKey = "tvColumnsScroll";
            public const string TvColumnsSubmitKey = "tvColumnsSubmit";
            public const string TvColumnsScrollBegin = "(function(){var t=document.querySelector(\"div[id$='tvColumns']\");if(t){t.scrollTop=";
            public const string TvColumnsSubmit = "var t=document.querySelector(\"div[id$='tvColumns']\"),h=document.querySelector(\"input[id$='htTvColumns']\");if(t&&h){h.value=t.scrollTop;}";

            public const string TvPivotScrollKey = "tvPivotScroll";
            public const string TvPivotSubmitKey = "tvPivotSubmit";
            public const string TvPivotScrollBegin = "(function(){var t=document.querySelector(\"div[id$='tvColumns2']\");if(t){t.scrollTop=";
            public const string TvPivotSubmit = "var t=document.querySelector(\"div[id$='tvColumns2']\"),h=document.querySelector(\"input[id$='htTvPivot']\");if(t&&h){h.value=t.scrollTop;}";

            public const string ScrollEnd = ";}})();";
        }

        /// <summary>
        /// Messages of the page (ReportDetailTexts.resx).
        /// </summary>
        private static class ErrorMessage
        {
            public static string ReportThatYouSelectedIsInvalid
            {
                get { return ReportDetailTexts.ReportThatYouSelectedIsInvalid; }
            }

            public static string ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport
            {
                get { return ReportDetailTexts.ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport; }
            }

            public static string YouDontHavePermisionsForNewReport
            {
                get { return ReportDetailTexts.YouDontHavePermisionsForNewReport; }
            }

            public static string YouDontHaveRightOnClassDef
            {
                get { return ReportDetailTexts.YouDontHaveRightOnClassDef; }
            }

            public static string AggregationFunctionIsNotValidReportColumn
            {
                get { return ReportDetailTexts.AggregationFunctionIsNotValidReportColumn; }
            }
        }
    }
}
