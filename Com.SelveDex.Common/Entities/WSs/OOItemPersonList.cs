/*
 * Named list of OOItemPerson entries, also declared as an allowed OOItem value type.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OOItemPersonList : List<OOItemPerson>
    {
        public OOItemPersonList()
            : base()
        {
        }
    }
}
