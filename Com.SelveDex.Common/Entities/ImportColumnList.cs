/*
 * Keeps a list of import columns and checks for, or removes, those whose nullable ColumnClassDefId
 * equals a given id; a column with no id never matches either search.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of ImportColumn entities.
    /// </summary>
    [Serializable]
    public sealed class ImportColumnList : EntityListBase<ImportColumn>
    {
        public ImportColumnList()
        {
        }

        public bool ContainsColumnClassDefId(int columnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ColumnClassDefId == columnClassDefId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every column mapped to the column definition.
        /// </summary>
        public void DeleteColumnClassDefId(int columnClassDefId)
        {
            // Walks from the end so that RemoveAt never shifts an unvisited column into an index
            // the loop has already passed.
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].ColumnClassDefId == columnClassDefId)
                    RemoveAt(i);
            }
        }
    }
}
