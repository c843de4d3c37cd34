using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Base of the filters given to the list queries: the id conditions, the sort, the paging
    /// window and the query modes. A null value adds no condition.
    /// </summary>
    [Serializable]
    public class FilterBase
    {
        public FilterBase()
        {
        }

        #region Generic
        public int? Id
        {
            get;
            set;
        }
        public List<int> Ids
        {
            get;
            set;
        }
        #endregion

        #region Query modes
        /// <summary>
        /// Sort expression; SqlBuilder puts it into the ORDER BY clause.
        /// </summary>
        public string Filter_Sort
        {
            get;
            set;
        }
        /// <summary>
        /// First row (zero based) of the paging window; null for no paging.
        /// </summary>
        public int? Filter_StartRowIndex
        {
            get;
            set;
        }
        /// <summary>
        /// Size of the paging window; null for all rows.
        /// </summary>
        public int? Filter_MaximumRows
        {
            get;
            set;
        }
        /// <summary>
        /// Set when only the number of rows is asked for.
        /// </summary>
        public bool Filter_RegimeCount
        {
            get;
            set;
        }
        /// <summary>
        /// Set to load the sub entities (columns, roles ...) with each item.
        /// </summary>
        public bool Filter_LoadSubEntity
        {
            get;
            set;
        }
        /// <summary>
        /// Set to leave out disabled or deleted items.
        /// </summary>
        public bool Filter_OnlyActive
        {
            get;
            set;
        }
        #endregion

        #region Value helpers
        /// <summary>
        /// The id of an unsaved entity (0) becomes null, so it adds no condition to the filter.
        /// </summary>
        public static int? NewIdToNull(int id)
        {
            return id == 0 ? (int?)null : id;
        }

        /// <summary>
        /// Null and 0 give null; any other id is kept.
        /// </summary>
        public static int? NewIdToNull(int? id)
        {
            return id.HasValue && id.Value != 0 ? id : null;
        }
        #endregion

        #region Sort helpers
        /// <summary>
        /// Gives the filter the sort when it has none of its own. A null filter is left alone.
        /// </summary>
        public static void SetSortIsEmpty(FilterBase filter, string sort)
        {
            if (filter != null && string.IsNullOrEmpty(filter.Filter_Sort))
            {
                filter.Filter_Sort = sort;
            }
        }

        /// <summary>
        /// Gives the filter the sort, replacing its own. A null filter is left alone.
        /// </summary>
        public static void SetSort(FilterBase filter, string sort)
        {
            if (filter != null)
            {
                filter.Filter_Sort = sort;
            }
        }
        #endregion
    }
}
