using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for exports. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class ExportFilter : FilterBase
    {
        public ExportFilter()
        {
        }

        #region Generic
        public int? ModelId
        {
            get;
            set;
        }
        public bool? OnlyEnabled
        {
            get;
            set;
        }
        #endregion
    }
}
