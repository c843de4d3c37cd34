using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Result of one export run: the run record and, when the export produced a file, its content.
    /// </summary>
    public sealed class ExportResult
    {
        public ExportResult()
        {
        }

        #region Generic
        public ExportRun Run
        {
            get;
            set;
        }
        /// <summary>
        /// Null when the run produced no content.
        /// </summary>
        public ExportContent Content
        {
            get;
            set;
        }
        #endregion
    }
}
