using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter over the error and event log.
    /// </summary>
    [Serializable]
    public sealed class ErrorLogFilter : FilterBase
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public ErrorLogFilter() { }

        /// <summary>
        /// The person whose entries are wanted; LogBL turns it into LoginUser.
        /// </summary>
        [GridableExcludeAttribute()]
        public PersonInfo Creator { get; set; }
        /// <summary>
        /// Account name the entries were written under.
        /// </summary>
        [GridableExcludeAttribute()]
        public string LoginUser { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<DateTime> DateFrom { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<DateTime> DateTo { get; set; }
        [GridableExcludeAttribute()]
        public string Page { get; set; }
        [GridableExcludeAttribute()]
        public string ErrorMessage { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<ErrorLogType> LogType { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<int> ModuleId { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<ErrorLogSourceObjectType> SourceObjectType { get; set; }
        [GridableExcludeAttribute()]
        public Nullable<int> SourceObjectId { get; set; }
    }
}
