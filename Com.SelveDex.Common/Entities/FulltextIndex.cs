using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One column of a class that is in the full-text index, with the model and class it belongs to
    /// and the language of its word breaker (null for the default).
    /// </summary>
    [Serializable]
    public sealed class FulltextIndex : EntityBase
    {
        public FulltextIndex()
        {
        }

        #region Generic
        public int ModelId
        {
            get;
            set;
        }
        public string ModelName
        {
            get;
            set;
        }
        public int ClasDefId
        {
            get;
            set;
        }
        public string ClasDefName
        {
            get;
            set;
        }
        public int ColumnClasDefId
        {
            get;
            set;
        }
        public string ColumnClasDefName
        {
            get;
            set;
        }
        public int? LanguageId
        {
            get;
            set;
        }
        #endregion
    }
}
