using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for imports. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class ImportFilter : FilterBase
    {
        public ImportFilter()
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
