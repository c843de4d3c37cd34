using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One run of an export: when it started and ended, who ran it, how many rows it wrote and its
    /// result status.
    /// </summary>
    [Serializable]
    public sealed class ExportRun : EntityBase
    {
        public ExportRun()
        {
        }

        #region Generic
        public int ExportId
        {
            get;
            set;
        }
        public DateTime DateTimeStart
        {
            get;
            set;
        }
        public DateTime? DateTimeEnd
        {
            get;
            set;
        }
        public PersonInfo Person
        {
            get;
            set;
        }
        public int? ResultRow
        {
            get;
            set;
        }
        public int ResultStatus
        {
            get;
            set;
        }
        #endregion
    }
}
