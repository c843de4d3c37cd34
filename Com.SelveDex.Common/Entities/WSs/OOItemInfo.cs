/*
 * Id and text pair, one of the value types that OOItem may carry.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OOItemInfo
    {
        public OOItemInfo()
        {
        }

        public int Id { get; set; }
        public string Text { get; set; }
    }
}
