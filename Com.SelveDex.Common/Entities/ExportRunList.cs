using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of ExportRun entities.
    /// </summary>
    [Serializable]
    public sealed class ExportRunList : EntityListBase<ExportRun>
    {
        public ExportRunList()
        {
        }
    }
}
