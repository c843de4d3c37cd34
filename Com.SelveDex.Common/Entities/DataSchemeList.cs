/*
 * List of data schemes with lookups by class definition and for the default scheme.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeList: EntityListBase<DataScheme>
    {
        public DataSchemeList() {}

        public int ClassDefId { get; set; }

        internal DataSchemeList GetByClassDefId(int classDfId)
        {
            // Returns a new list, empty when nothing matches; its own ClassDefId is not set here
            // and stays zero.
            DataSchemeList lst = new DataSchemeList();

            for (int i = 0; i < Count; i++)
            {
                DataScheme item = this[i];
                if (item.ClassDefId == classDfId)
                    lst.Add(item);
            }

            return lst;
        }

        internal DataScheme GetDefaultScheme()
        {
            // The first scheme flagged as default wins, and the result is null when no scheme is
            // flagged.
            for (int i = 0; i < Count; i++)
            {
                DataScheme item = this[i];
                if (item.DefaultScheme)
                    return item;
            }
            return null;
        }
    }
}
