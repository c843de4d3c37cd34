using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One message written by an import run, with the index of the source row it concerns.
    /// </summary>
    [Serializable]
    public sealed class ImportLog : EntityBase
    {
        public ImportLog()
        {
        }

        #region Generic
        public int ImportRunId
        {
            get;
            set;
        }
        public int RowIndex
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
        #endregion
    }
}
