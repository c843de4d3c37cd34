using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Report
    /// </summary>
    [Serializable]
    public class ReportLog : EntityBase
    {
        /// <summary>
        /// Person state
        /// </summary>
        public PersonInfo Person { get; set; }
        /// <summary>
        /// Yes - success byu user OK, ErrorData - stop with error after read data, after read data and before show data, ErrorShow - stop with error after read data and after show data.
        /// </summary>
        public ReportLogState State { get; set; }
        /// <summary>
        /// Start report time
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Report duration in miliseconds
        /// </summary>
        public int Duration { get; set; }
        /// <summary>
        /// For to know, if after error wasn't ok.
        /// Failure = 0
        /// Success base on filter = -1
        /// Success base on rows count = X
        /// </summary>
        public int Rows { get; set; }
        /// <summary>
        /// Error log id, if has story record about error.
        /// </summary>

        public int? ErrorLogId { get; set; }
    }
    /// <summary>
    /// Limits report log queries to one report when ReportId is set.
    /// </summary>
    public class ReportLogFilter : FilterBase
    {
        /// <summary>
        /// Report id
        /// </summary>
        public int? ReportId { get; set; }
    }
}
