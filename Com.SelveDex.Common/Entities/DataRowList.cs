/*
 * Typed list of data rows that can turn itself into an entity info list.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataRowList : EntityListBase<DataRow>
    {
        public DataRowList() { }

        public EntityInfoList<EntityInfo> ToEntityInfoList()
        {
            // An empty list yields null, not an empty info list, so callers must handle null;
            // otherwise each row is converted in order.
            EntityInfoList<EntityInfo> lst = (Count == 0) ? null : new EntityInfoList<EntityInfo>();
            for (int i = 0; i < Count; i++)
            {
                lst.Add(this[i].ToEntityInfo());
            }

            return lst;
        }

    }
}
