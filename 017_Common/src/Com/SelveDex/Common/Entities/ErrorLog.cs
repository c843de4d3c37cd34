using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One row of the application's error and event log. Created and Creator (the account) come
    /// from the audit fields of EntityBase.
    /// </summary>
    [Serializable]
    public sealed class ErrorLog : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ErrorLog()
        {

        }

        /// <summary>
        /// Address of the page the entry was written from.
        /// </summary>
        public string Page { get; set; }
        public string ErrorMessage { get; set; }
        public string StackTrace { get; set; }
        public string AppVersion { get; set; }
        public ErrorLogType LogType { get; set; }
        public Nullable<int> ModuleId { get; set; }
        public string ModuleName { get; set; }
        public ErrorLogSourceObjectType SourceObjectType { get; set; }
        public Nullable<int> SourceObjectId { get; set; }
        /// <summary>
        /// Free text stored with the entry.
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// The alert e-mail sent for this entry, if any.
        /// </summary>
        public Nullable<Guid> EmailId { get; set; }
    }
}
