using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of Import entities.
    /// </summary>
    [Serializable]
    public sealed class ImportList : EntityListBase<Import>
    {
        public ImportList()
        {
        }

        /// <summary>
        /// Imports into one of the classes; null classDefIds give an empty list.
        /// </summary>
        public ImportList GetByClassDefIds(List<int> classDefIds)
        {
            ImportList list = new ImportList();
            if (classDefIds != null)
            {
                for (int i = 0; i < Count; i++)
                {
                    Import item = this[i];
                    if (item.ClassDefId.HasValue && classDefIds.Contains(item.ClassDefId.Value))
                        list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// First import with the code (case-sensitive), or null.
        /// </summary>
        public Import GetByCode(string code)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Code == code)
                    return this[i];
            }
            return null;
        }

        /// <summary>
        /// Sorts this list in place by name.
        /// </summary>
        public void SortByName()
        {
            Sort(delegate(Import x, Import y) { return string.Compare(x.Name, y.Name, StringComparison.CurrentCulture); });
        }
    }
}
