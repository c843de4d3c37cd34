using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One column of an export: the column definition, its order, and whether the id and/or the
    /// name of a linked value is written (Ex_Id, Ex_Name).
    /// </summary>
    [Serializable]
    public sealed class ExportColumn : EntityBase
    {
        public ExportColumn()
        {
        }

        #region Generic
        public int ExportId
        {
            get;
            set;
        }
        public int ColumnClassDefId
        {
            get;
            set;
        }
        public int ColumnOrder
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public bool Ex_Selected
        {
            get;
            set;
        }
        public bool Ex_Id
        {
            get;
            set;
        }
        public bool Ex_Name
        {
            get;
            set;
        }
        public string ColorFormat
        {
            get;
            set;
        }
        public string TextBefore
        {
            get;
            set;
        }
        public string TextAfter
        {
            get;
            set;
        }
        #endregion
    }
}
