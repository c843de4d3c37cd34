/*
 * Outcome of an import run: timing, the file's name, size and row count, and nullable counts of
 * inserted, updated, deleted, pre-deleted, post-deleted and nulled rows. It also holds an integer
 * status and the inherited error fields.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OGImportResult : OGResultBase
    {
        public OGImportResult()
        {
        }

        public DateTime DateTimeStart { get; set; }
        public DateTime? DateTimeEnd { get; set; }
        public string FileName { get; set; }
        public int ResultStatus { get; set; }
        public int? FileSize { get; set; }
        public int? FileRowCount { get; set; }

        public int? InsertRowCount { get; set; }
        public int? UpdateRowCount { get; set; }
        public int? DeleteRowCount { get; set; }

        public int? DeleteBeforeRowCount { get; set; }
        public int? DeleteAfterRowCount { get; set; }
        public int? SetNullRowCount { get; set; }
    }

}
