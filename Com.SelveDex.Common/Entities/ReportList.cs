using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of report
    /// </summary>
    [Serializable]
    public sealed class ReportList : EntityListBase<Report>
    {
        /// <summary>
        /// ReportList constructor
        /// </summary>
        public ReportList()
        {

        }
        /// <summary>
        /// Get 
        /// </summary> 
        /// <returns>Class list</returns>
        public ReportList GetByClassDefQyeryId(List<int> clIds, List<int> qIds)
        {
            ReportList list = new ReportList();
            for (int i = 0; i < Count; i++)
            {
                Report item = this[i];
                // A report is kept if either its class definition id or its query id is in the
                // given list. clIds and qIds must not be null when a report has the matching id
                // set.
                if (!((item.ClassDefId != null && clIds.Contains(item.ClassDefId.Value)) || (item.QueryId != null && qIds.Contains(item.QueryId.Value))))
                    continue;
                // Items are shared with this list, not copied.
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Sorts the elements in a range of elements in a list using the System.Collections.Generic.IComparer`1 generic interface.
        /// </summary>
        public void SortByName()
        {
            Sort(new ReportNameComparer());
        }

        private sealed class ReportNameComparer : IComparer<Report>
        {
            public int Compare(Report x, Report y)
            {
                // Culture-aware name order; a report with a null Name throws.
                return x.Name.CompareTo(y.Name);
            }
        }
    }
}
