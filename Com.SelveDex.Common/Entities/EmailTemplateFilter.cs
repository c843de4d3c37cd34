using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for e-mail templates. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class EmailTemplateFilter : FilterBase
    {
        public EmailTemplateFilter()
        {
        }

        #region Generic
        public string Code
        {
            get;
            set;
        }
        public int? ModelId
        {
            get;
            set;
        }
        public bool WithoutModel
        {
            get;
            set;
        }
        #endregion
    }
}
