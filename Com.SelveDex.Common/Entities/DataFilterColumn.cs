/*
 * Models one condition row of a data filter and checks whether it is complete. A row is either a
 * bracket or a condition made of a column, an operator and data. IsValid accepts bracket rows
 * outright and otherwise requires all three partial checks. Rows form a tree through Index and
 * ParentIndex, and the list type selects rows by parent, finds the highest Index and validates
 * every row.
 */
using System;
using System.Xml.Serialization;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class DataFilterColumn : EntityBase
    {
        public DataFilterColumn() 
        {
        }

        public int DataFilterId { get; set; }
        public int Order { get; set; }
        public int? ColumnClassDefId { get; set; }
        public DataFilterOperatorType Operator { get; set; }
        public bool AndOr { get; set; }
        public string Data { get; set; }
        public DateTime? DataDateTime { get; set; }
        public int? ChildClassDef { get; set; }
        public bool IsBadDataDataType { get; set; }
        public bool IsBracket { get; set; }
        public const string ChildColumnName = "<child>";

        /// <summary>
        /// true pokud je operator column
        /// </summary>
        /// <returns></returns>
        public bool IsOperatorColumn() 
        {
            // Returns true only for the six Column operator values listed here; any other value,
            // None included, gives false.
            return this.Operator == DataFilterOperatorType.ColumnMensi ||
                this.Operator == DataFilterOperatorType.ColumnMensiOrRovno ||
                this.Operator == DataFilterOperatorType.ColumnNerovno ||
                this.Operator == DataFilterOperatorType.ColumnRovno ||
                this.Operator == DataFilterOperatorType.ColumnVetsi ||
                this.Operator == DataFilterOperatorType.ColumnVetsiOrRovno;
        }

        internal bool IsNullCheckOperator()
        { 
            return this.Operator == DataFilterOperatorType.IsNull || this.Operator == DataFilterOperatorType.IsNotNull;
        }

        /// <summary>
        /// Index sloupce główním filtru (1, 2, 3, ...). 
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Parent index sloupce.
        /// </summary>
        public int ParentIndex { get; set; }

        public bool IsValidColumn
        {
            // A row may name either a column or a child class definition, and either one makes the
            // column part valid.
            get { return this.ColumnClassDefId != null || this.ChildClassDef != null; }
        }

        public bool IsValidOperator
        {
            get { return this.Operator != DataFilterOperatorType.None; }
        }

        public bool IsValidData
        { 
            get { 
                // Data counts as present when any of these holds: the text trimmed by
                // StringHelper.Trim is non-empty, a date is set, a child class other than -1 is
                // set, or the operator is IsNull or IsNotNull, which need no value.
                // IsBadDataDataType overrides all of these. Example: operator IsNull with empty
                // Data and no date is valid, but the same row with IsBadDataDataType set is not.
                return (
                    (!String.IsNullOrEmpty(StringHelper.Trim(this.Data)) || 
                        this.DataDateTime != null ||
                        ((this.ChildClassDef != null && this.ChildClassDef.Value != -1) || this.IsNullCheckOperator())
                    )
                    && !this.IsBadDataDataType);
            }
        }

        public bool IsValid
        {
            // Bracket rows skip the column, operator and data checks entirely.
            get { return this.IsBracket || (this.IsValidColumn && this.IsValidOperator && this.IsValidData); }
        }

        public override string ToString()
        {
            // AndOr true prints ConstResources.And and false prints ConstResources.Or.
            return String.Format("{0}-{1} {2} {3} {4}", this.Index, this.ParentIndex, this.AndOr ? ConstResources.And : ConstResources.Or, this.Operator.ToString(), this.Data);
        }
   }

    [Serializable]
	public sealed class DataFilterColumnList : EntityListBase<DataFilterColumn>
    {
        public DataFilterColumnList() 
        {
        }

        /// <summary>
        /// Returns the direct children of one parent index, as the same instances and in list
        /// order.
        /// </summary>
        public DataFilterColumnList GetByParentIndex(int parentIndex)
        {
            DataFilterColumnList result = new DataFilterColumnList();
            foreach (DataFilterColumn col in this)
            {
                if (col.ParentIndex == parentIndex)
                {
                    result.Add(col);
                }
            }
            return result;
        }

        /// <summary>
        /// Vrací maximum hodnoty sloupce Index z aktuální kolekce.
        /// Pokud je kolekce prázdná, pak vrací 0.
        /// </summary>
        /// <returns></returns>
        public int GetMaxIndex()
        {
            int maxIndex = 0;
            // Starting from 0 means that zero or negative Index values also give 0; for indexes 2,
            // 5 and 3 the result is 5.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Index > maxIndex)
                {
                    maxIndex = this[i].Index;
                }
            }
            return maxIndex;
        }

        public bool IsValid
        {
            get 
            {
                // An empty list counts as valid, and the first invalid row ends the check.
                foreach (DataFilterColumn col in this)
                {
                    if (!col.IsValid)
                    {
                        return false;
                    }
                }
                return true; 
            }
        }
    }
}
