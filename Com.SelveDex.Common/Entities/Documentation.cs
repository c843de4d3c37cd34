using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Documentation text written for one object (model, class, column, role, page or query),
    /// found by its type and the id of the object (ReferentionId).
    /// </summary>
    [Serializable]
    public sealed class Documentation : EntityBase
    {
        public Documentation()
        {
        }

        #region Generic
        public DocumentationType DocumentationType
        {
            get;
            set;
        }
        public int ReferentionId
        {
            get;
            set;
        }
        public string Text
        {
            get;
            set;
        }
        #endregion
    }
}
