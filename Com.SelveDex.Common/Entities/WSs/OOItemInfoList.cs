/*
 * Named list of OOItemInfo entries, declared to the serializer through OOItem.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OOItemInfoList : List<OOItemInfo>
    {
        public OOItemInfoList()
            : base()
        {
        }
    }
}
