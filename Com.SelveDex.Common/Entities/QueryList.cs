using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of Queries
    /// </summary>
    [Serializable]
    public sealed class QueryList : EntityListBase<Query>
    {
        /// <summary>
        /// QueryList constructor
        /// </summary>
        public QueryList()
        {

        }

        /// <summary>
        /// Get by ModelId, if ModelId = null, returns empty list.
        /// </summary>
        /// <param name="modelId">ModelId</param>
        /// <returns>Query list with selected ModelId</returns>
        public QueryList GetByModelId(int? modelId)
        {
            // A new list is returned, never this one, so the caller may change it freely; items
            // are shared, not copied.
            QueryList list = new QueryList();
            // A null modelId matches nothing and gives an empty list rather than matching queries
            // whose ModelId is 0.
            if (modelId.HasValue)
            {
                int id = modelId.Value;
                for (int i = 0; i < Count; i++)
                {
                    Query item = this[i];
                    if (item.ModelId == id)
                        list.Add(item);
                }
            }
            return list;
        }
        /// <summary>
        /// Get by Code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Query list with selected Code</returns>
        public QueryList GetByCode(string code)
        {
            // String equality, case-sensitive; a null code matches only queries whose Code is
            // null. The result may hold more than one item.
            QueryList list = new QueryList();
            for (int i = 0; i < Count; i++)
            {
                Query item = this[i];
                if (item.Code == code)
                    list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Sorts the elements in a range of elements in a list using the System.Collections.Generic.IComparer`1 generic interface.
        /// </summary>
        public void SortByName()
        {
            // Sorts this list in place by admin-language name.
            Sort(new QueryNameComparer());
        }
        /// <summary>
        /// Get by Ids
        /// </summary> 
        /// <returns>Class list with selected ids</returns>
        public QueryList GetByIds(List<int> ids)
        {
            // Unlike the other lookups, a null ids list gives null, not an empty list, so callers
            // must check for it.
            if (ids != null)
            {
                QueryList list = new QueryList();
                for (int i = 0; i < Count; i++)
                {
                    Query item = this[i];
                    // Each check walks through ids, so the cost grows with Count times the length
                    // of ids; duplicates in ids do not duplicate results.
                    if (ids.Contains(item.Id))
                        list.Add(item);
                }
                return list;
            }
            else
                return null;
        }

        private sealed class QueryNameComparer : IComparer<Query>
        {
            public int Compare(Query x, Query y)
            {
                // Ordinal comparison is not used; CompareTo follows the current culture. A query
                // with a null Name throws here.
                return x.Name.CompareTo(y.Name);
            }
        }
    }
}
