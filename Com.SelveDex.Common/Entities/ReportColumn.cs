using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Report Column. ColumnClassDef may be many time in report - f.e. date from, date to.
    /// </summary>
    [Serializable]
    public class ReportColumn : EntityBase
    {
        /// <summary>
        /// Column separator character for data get by Columns property
        /// </summary>
        public const char ColumnSeparator = '.';
        /// <summary>
        /// Raw text form; it is only read back while columnIds is null.
        /// </summary>
        private string columns;
        /// <summary>
        /// Parsed cache of columns; once it is built it becomes the source for Columns.
        /// </summary>
        private List<int> columnIds; 
        
        /// <summary>
        /// Create report column
        /// </summary>
        public ReportColumn()
        {
        }
        /// <summary>
        /// Name for/in this report
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Aggregation function (depends on column type)
        /// </summary>
        public ReportColumnAggregationFunction AggregationFunction { get; set; }
        /// <summary>
        /// Grouping column values for this column.
        /// </summary>
        public bool IsGroup { get; set; }
        /// <summary>
        /// Database data reader column name
        /// </summary>
        public string DBName { get; set; }
        /// <summary>
        /// Reader column name for child columns
        /// </summary>
        public string ParentDBName { get; set; }
        /// <summary>
        /// Other ClassLinkOne object name if last column in ColumnsForSqlMap is ClassDef type ClassLinkOne
        /// </summary>
        public string ClasslinkOtherColParentDBName { get; set; }
        /// <summary>
        /// Representation of column ids like 5.100. Column order sensitive.
        /// </summary>
        public string Columns
        {
            get
            {
                // Reads the cache if it exists, so changes made through the ColumnIds list show up
                // here, for example ids 5 and 100 give "5.100".
                if (columnIds == null)
                    return columns;
                else
                    return Utils.ConvertToSeparatedString(columnIds, ColumnSeparator.ToString(), string.Empty);
            }
            set
            {
                // Setting the text clears the cache so ColumnIds parses the new text on next read.
                columns = value;
                columnIds = null;
            }
        }
        /// <summary>
        /// ids separated forom columns
        /// </summary>
        public List<int> ColumnIds
        {
            get
            {
                // Parsed lazily once; an empty text leaves the result null rather than an empty
                // list.
                if (columnIds==null && !string.IsNullOrEmpty(columns))
                    columnIds = Utils.ConvertToList(columns, ColumnSeparator);
                return columnIds;
            }
        }
        /// <summary>
        /// Flat object for map column 
        /// </summary>
        public ColumnClassDefList ColumnsForSqlMap { get; set; }
        /// <summary>
        /// Last column at ColumnsForSqlMap - for comparing with multimany mm or member nn
        /// </summary>
        public ColumnClassDef LastColumnForSqlMap
        {
            get
            {
                // Throws if ColumnsForSqlMap is null or empty; it must hold at least one column
                // before this is read.
                return ColumnsForSqlMap[ColumnsForSqlMap.Count - 1];
            }
        }
        /// <summary>
        /// Show points on graphs.
        /// </summary>
        public bool ShowPoint { get; set; }
        /// <summary>
        /// Show lines on graphs.
        /// </summary>
        public bool ShowLine { get; set; }
        /// <summary>
        /// Fill area on graphs.
        /// </summary>
        public bool Fill { get; set; }
    }
}
