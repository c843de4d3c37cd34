using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed partial class ReportRepository
{
    /// <summary>
    /// Reads the rows of a report query: each report column is stored in the row under the
    /// column's IdTemp, read from the result column named by its DBName.
    /// </summary>
    private sealed partial class ReportRowContext
    {
        /// <summary>
        /// A class-link column keeps its raw value here and sets NeedsClassLinkMapping, so the
        /// link texts are mapped once all rows are read.
        /// </summary>
        public DataRow ReadRow(TypeDataReader reader)
        {
            DataRow row = new DataRow();
            for (int i = 0; i < Columns.Count; i++)
            {
                ReportColumn column = Columns[i];
                ColumnClassDef columnClassDef = column.LastColumnForSqlMap;
                object value = reader.GetObject(column.DBName);
                // Small integers are widened to int, as DataRowRepository.ReadColumnValue does.
                if (value is Int16)
                    value = (int)(Int16)value;
                row.SetColumnData(column.IdTemp, columnClassDef.ColumnType, value);
                if (columnClassDef.ColumnType == ColumnType.ClassLink)
                    NeedsClassLinkMapping = true;
            }
            return row;
        }
    }
}
