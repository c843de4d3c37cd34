/*
 * List of OOItem pairs, with an Add overload that builds each pair from a key and a value.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OOItemList : List<OOItem>
    {
        public OOItemList()
            : base()
        {
        }

        public void Add(object key, object value)
        {
            OOItem item = new OOItem();
            item.Key = key;
            item.Value = value;
            base.Add(item);
        }
    }
}
