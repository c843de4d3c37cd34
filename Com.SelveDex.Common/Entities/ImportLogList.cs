using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of ImportLog entities.
    /// </summary>
    [Serializable]
    public sealed class ImportLogList : EntityListBase<ImportLog>
    {
        public ImportLogList()
        {
        }
    }
}
