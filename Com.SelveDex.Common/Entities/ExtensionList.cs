using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of loaded extensions.
    /// </summary>
    [Serializable]
    public sealed class ExtensionList : EntityListBase<Extension>
    {
        public ExtensionList()
        {
        }
    }
}
