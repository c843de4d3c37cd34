/*
 * Id and text pair for a person, one of the value types that OOItem may carry.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OOItemPerson
    {
        public OOItemPerson()
        {
        }

        public int Id { get; set; }
        public string Text { get; set; }
    }
}
