using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Link of a query to one class definition whose rows the query reads.
    /// </summary>
    [Serializable]
    public sealed class ClassQueryLink : EntityBase
    {
        public ClassQueryLink()
        {
        }

        public int QueryId { get; set; }

        public int ClassDefId { get; set; }
    }
}
