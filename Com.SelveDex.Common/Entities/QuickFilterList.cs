using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List QuickFilter
    /// </summary>
    public sealed class QuickFilterList : EntityListBase<QuickFilter>
    {
        /// <summary>
        /// QuickFilterList constructor
        /// </summary>
        public QuickFilterList()
        {

        }
        /// <summary>
        /// Get by QuickFilter.ColumnClassDefId
        /// </summary>
        /// <param name="columnClassDefId">ColumnClassDefId</param>
        /// <returns>Return null if not found</returns>
        public QuickFilter GetByColumnClassDefId(int columnClassDefId)
        {
            // Returns the first match only, by list order; null if none, so duplicates after it
            // are never seen.
            for (int i = 0; i < Count; i++)
            {
                QuickFilter item = this[i];
                if (item.ColumnClassDefId == columnClassDefId)
                    return item;
            }
            return null;
        }
    }
}
