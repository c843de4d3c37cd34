using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of Export entities.
    /// </summary>
    [Serializable]
    public sealed class ExportList : EntityListBase<Export>
    {
        public ExportList()
        {
        }

        /// <summary>
        /// Exports whose source is one of the classes or one of the queries; a null list matches
        /// none of its kind.
        /// </summary>
        public ExportList GetByParentId(List<int> classDefIds, List<int> queryIds)
        {
            ExportList list = new ExportList();
            for (int i = 0; i < Count; i++)
            {
                Export item = this[i];
                if ((classDefIds != null && item.ClassDefId.HasValue && classDefIds.Contains(item.ClassDefId.Value))
                    || (queryIds != null && item.QueryId.HasValue && queryIds.Contains(item.QueryId.Value)))
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// First export with the code (case-sensitive), or null.
        /// </summary>
        public Export GetByCode(string code)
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
            Sort(delegate(Export x, Export y) { return string.Compare(x.Name, y.Name, StringComparison.CurrentCulture); });
        }
    }
}
