using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of entity infos.
    /// </summary>
    [Serializable]
    public class EntityInfoList<T> : EntityListBase<T> where T : EntityInfo
    {
        public EntityInfoList()
        {
        }

        /// <summary>
        /// Sorts this list in place by DisplayName2, or by DisplayName where DisplayName2 is empty
        /// (culture-sensitive).
        /// </summary>
        public void SortByDisplayName2OrDisplayName1()
        {
            Sort(delegate(T x, T y)
            {
                return string.Compare(SortText(x), SortText(y), StringComparison.CurrentCulture);
            });
        }

        private static string SortText(T item)
        {
            if (item == null)
                return null;
            return string.IsNullOrEmpty(item.DisplayName2) ? item.DisplayName : item.DisplayName2;
        }

        /// <summary>
        /// The display names joined by ", ", e.g. "Smith, Brown".
        /// </summary>
        public override string ToString()
        {
            string[] names = new string[Count];
            for (int i = 0; i < Count; i++)
            {
                names[i] = this[i] != null ? this[i].DisplayName : string.Empty;
            }
            return string.Join(", ", names);
        }
    }
}
