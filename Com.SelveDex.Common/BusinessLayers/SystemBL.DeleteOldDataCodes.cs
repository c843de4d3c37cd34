using System;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// The codes of the system parameters that keep the retention of old rows, as DeleteOldData
    /// and DeleteOldDataClassDef read them, for the page that sets them.
    /// </summary>
    public sealed partial class SystemBL
    {
        /// <summary>
        /// The parameter code of one kind of log rows, named as the counter of
        /// <see cref="Com.SelveDex.Common.Entities.DeleteOldData"/> that the purge of that kind fills
        /// (ErrorLog, PageAccess, JobStartLog, EmailSend, WorkflowRun, ExportRun, ImportRun,
        /// DeleteOldDataLog).
        /// </summary>
        public string GetDeleteOldDataParameterCode(string logName)
        {
            switch (logName)
            {
                case "ErrorLog": return ResourceStrings3.GetString(-607847392);
                case "PageAccess": return ResourceStrings3.GetString(-607847077);
                case "JobStartLog": return ResourceStrings3.GetString(-607847264);
                case "EmailSend": return ResourceStrings3.GetString(-607847198);
                case "WorkflowRun": return ResourceStrings3.GetString(-607847178);
                case "ExportRun": return ResourceStrings3.GetString(-607847266);
                case "ImportRun": return ResourceStrings3.GetString(-607847204);
                case "DeleteOldDataLog": return ResourceStrings3.GetString(-607847242);
                default: throw new ArgumentOutOfRangeException("logName", logName, null);
            }
        }

        /// <summary>
        /// The parameter code of the old rows of one class (read for classes with archiving).
        /// </summary>
        public string GetDeleteOldDataClassDefParameterCode(int classDefId)
        {
            return ResourceStrings3.GetString(-607847420) + classDefId;
        }
    }
}
