using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// The class links of a query.
    /// </summary>
    [Serializable]
    public sealed class ClassQueryLinkList : EntityListBase<ClassQueryLink>
    {
        public ClassQueryLinkList()
        {
        }
    }
}
