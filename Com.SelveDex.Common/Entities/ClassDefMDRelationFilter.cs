using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for master-detail relations. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class ClassDefMDRelationFilter : FilterBase
    {
        public ClassDefMDRelationFilter()
        {
        }

        #region Generic
        public int? ClassDefId
        {
            get;
            set;
        }
        #endregion
    }
}
