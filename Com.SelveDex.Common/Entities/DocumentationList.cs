using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of Documentation entities.
    /// </summary>
    [Serializable]
    public sealed class DocumentationList : EntityListBase<Documentation>
    {
        public DocumentationList()
        {
        }
    }
}
