/*
 * Typed list of import-run records, adding nothing beyond its base list.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ImportRunList : EntityListBase<ImportRun>
    {
        public ImportRunList() { }

    }
}
