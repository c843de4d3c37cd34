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

        /// <summary>
        /// The source object as the log list shows it: its type and id.
        /// </summary>
        public string SourceObjectDisplayText
        {
            get
            {
                if (this.SourceObjectType == ErrorLogSourceObjectType.None)
                    return string.Empty;
                return this.SourceObjectId.HasValue ? this.SourceObjectType + " " + this.SourceObjectId.Value : this.SourceObjectType.ToString();
            }
        }

        /// <summary>
        /// The detail page of the source object, or null where the type has none.
        /// </summary>
        public string SourceObjectUrl
        {
            get
            {
                string page;
                switch (this.SourceObjectType)
                {
                    case ErrorLogSourceObjectType.JobStep: page = "JobStepDetail.aspx"; break;
                    case ErrorLogSourceObjectType.Rule: page = "RuleDetail.aspx"; break;
                    case ErrorLogSourceObjectType.ScriptCall: page = "ScriptCallDetail.aspx"; break;
                    case ErrorLogSourceObjectType.ControlOperation: page = "ControlOperationDetail.aspx"; break;
                    case ErrorLogSourceObjectType.Import: page = "ImportDetail.aspx"; break;
                    case ErrorLogSourceObjectType.Export: page = "ExportDetail.aspx"; break;
                    case ErrorLogSourceObjectType.WorkflowSeqRun: page = "WFSeqRunDetail.aspx"; break;
                    case ErrorLogSourceObjectType.ContentPage: page = "ContentPageDetail.aspx"; break;
                    case ErrorLogSourceObjectType.Mailbox: page = "MailboxDetail.aspx"; break;
                    case ErrorLogSourceObjectType.AutomaticTimeOperation: page = "AutomaticTimeOperationDetail.aspx"; break;
                    case ErrorLogSourceObjectType.ColumnClassDefDetail: page = "ColumnClassDefDetail.aspx"; break;
                    default: return null;
                }
                return this.SourceObjectId.HasValue ? page + "?Id=" + this.SourceObjectId.Value : null;
            }
        }
    }
}
