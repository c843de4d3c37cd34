using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for listing class definitions. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class ClassDefFilter : FilterBase
    {
        public ClassDefFilter()
        {
        }

        #region Generic
        public int? ModelId
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        /// <summary>
        /// Separate from Code so that an exact match can be asked for beside the looser Code match.
        /// </summary>
        public string Code_Exactly
        {
            get;
            set;
        }
        /// <summary>
        /// Matches the code or the name.
        /// </summary>
        public string CodeName
        {
            get;
            set;
        }
        public int? ParentClassDefId
        {
            get;
            set;
        }
        #endregion
    }
}
