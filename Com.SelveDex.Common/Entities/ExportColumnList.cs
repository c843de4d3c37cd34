using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of ExportColumn entities.
    /// </summary>
    [Serializable]
    public sealed class ExportColumnList : EntityListBase<ExportColumn>
    {
        public ExportColumnList()
        {
        }

        /// <summary>
        /// True when at least one column is selected for output.
        /// </summary>
        public bool IsAnySelected
        {
            get
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Ex_Selected)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The columns of one export.
        /// </summary>
        public ExportColumnList GetByExportId(int exportId)
        {
            ExportColumnList result = new ExportColumnList();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ExportId == exportId)
                    result.Add(this[i]);
            }
            return result;
        }

        /// <summary>
        /// First column for the column definition, or null.
        /// </summary>
        public ExportColumn GetByColumnClassDefId(int columnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ColumnClassDefId == columnClassDefId)
                    return this[i];
            }
            return null;
        }

        /// <summary>
        /// Sorts this list in place by ColumnOrder.
        /// </summary>
        public void SortByOrder()
        {
            Sort(delegate(ExportColumn x, ExportColumn y) { return x.ColumnOrder.CompareTo(y.ColumnOrder); });
        }
    }
}
