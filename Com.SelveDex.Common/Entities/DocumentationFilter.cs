using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for documentation texts. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class DocumentationFilter : FilterBase
    {
        public DocumentationFilter()
        {
        }

        #region Generic
        public DocumentationType? DocumentationType
        {
            get;
            set;
        }
        public int? ReferentionId
        {
            get;
            set;
        }
        #endregion
    }
}
