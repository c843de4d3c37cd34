/*
 * List of scheme columns with a lookup by start column and a way to hide every column at once.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeColumnList: List<DataSchemeColumn>
    {
        public DataSchemeColumnList() { }

        /// <summary>
        /// Scans in order and returns the first match, or null when no column starts at that id.
        /// </summary>
        public DataSchemeColumn GetByStartColumnId(int columnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeColumn item = this[i];
                if (item.StartColumnClassDefId == columnClassDefId)
                    return item;
            }
            return null;
        }


        public void HideAllColumns()
        {
            for (int i = 0; i < Count; i++)
            {
                // Only the Show flag changes, and every entry stays in the list.
                this[i].Show = false;
            }
        }


    }
}
