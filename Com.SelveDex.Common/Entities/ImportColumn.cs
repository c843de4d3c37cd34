using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One column of an import: the source column (ColumnName), the target column definition, the
    /// conversions applied to the value and the remapping of values through another class or query.
    /// </summary>
    [Serializable]
    public sealed class ImportColumn : EntityBase
    {
        public ImportColumn()
        {
        }

        #region Generic
        public int ImportId
        {
            get;
            set;
        }
        public int? ColumnClassDefId
        {
            get;
            set;
        }
        public int ColumnOrder
        {
            get;
            set;
        }
        public string DefaultValue
        {
            get;
            set;
        }
        public bool MapingColumn
        {
            get;
            set;
        }
        public bool ColumnImport
        {
            get;
            set;
        }
        public string ColumnName
        {
            get;
            set;
        }
        public bool TextToUpper
        {
            get;
            set;
        }
        public bool TextToLower
        {
            get;
            set;
        }
        public bool TextTrim
        {
            get;
            set;
        }
        public string DateFormatType
        {
            get;
            set;
        }
        public string BoolTrue
        {
            get;
            set;
        }
        public string BoolFalse
        {
            get;
            set;
        }
        public string BoolOtherValue
        {
            get;
            set;
        }
        public int? ClassLinkColumnId
        {
            get;
            set;
        }
        public bool ClassLinkCreateNewValue
        {
            get;
            set;
        }
        public string ColorFormat
        {
            get;
            set;
        }
        public bool EnableRemapColumn
        {
            get;
            set;
        }
        public int? RemapColumnClassDefId
        {
            get;
            set;
        }
        public int? RemapColumnQueryId
        {
            get;
            set;
        }
        public int? RemapColumnReturnColumnClassDefId
        {
            get;
            set;
        }
        public bool NullValue
        {
            get;
            set;
        }
        public string NullValueText
        {
            get;
            set;
        }
        public int? NullValueInt
        {
            get;
            set;
        }
        public double? NullValueDouble
        {
            get;
            set;
        }
        public DateTime? NullValueDateTIme
        {
            get;
            set;
        }
        public ColumnClassDef ColumnClassDef
        {
            get;
            set;
        }
        public ImportColumnRemapList RemapColumns
        {
            get;
            set;
        }

        /// <summary>
        /// True when a replacement for a missing value is set (text, number, or date, the date
        /// standing for the day of the run).
        /// </summary>
        public bool HasNullReplacement()
        {
            return !string.IsNullOrEmpty(NullValueText) || NullValueInt.HasValue || NullValueDouble.HasValue || NullValueDateTIme.HasValue;
        }

        /// <summary>
        /// True when the column puts a replacement value (a null replacement or a date) in place
        /// of a missing source value; a mapping column may not do that.
        /// </summary>
        public bool IsNullOrCurrentDate()
        {
            return HasNullReplacement();
        }
        #endregion
    }
}
