using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for class definition roles. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class ClassDefRoleFilter : FilterBase
    {
        public ClassDefRoleFilter()
        {
        }

        #region Generic
        public int? ModelId
        {
            get;
            set;
        }
        public int? ClassDefId
        {
            get;
            set;
        }
        public int? RoleId
        {
            get;
            set;
        }
        #endregion
    }
}
