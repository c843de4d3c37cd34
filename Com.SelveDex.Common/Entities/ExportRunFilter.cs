/*
 * Narrows export-run lists to one export through ExportId, on top of the paging and sort settings
 * from FilterBase.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for export runs.
    /// </summary>
    [Serializable]
    public sealed class ExportRunFilter : FilterBase
    {
        public ExportRunFilter()
        {
        }

        #region Generic
        public int? ExportId
        {
            get;
            set;
        }
        #endregion
    }
}
