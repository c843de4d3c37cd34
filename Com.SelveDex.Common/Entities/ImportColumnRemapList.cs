using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of ImportColumnRemap entities.
    /// </summary>
    [Serializable]
    public sealed class ImportColumnRemapList : EntityListBase<ImportColumnRemap>
    {
        public ImportColumnRemapList()
        {
        }
    }
}
