/*
 * Renders a report as a cross-tab from the rows of a pivot query. GetProcessedData folds those
 * rows into one table: the leading columns hold the row-column values, and the rest hold one
 * aggregated value per column-header entry. It then hands the table to UIPivot, which renders HTML
 * for the page or text for the CSV export. GetHeaderRowKey turns a set of "col_<Id>" cells into a
 * string key. That key matches data rows to header columns and decides when a new output row
 * starts.
 */
using System;
using System.Collections;
using System.Data;
using DataRow = System.Data.DataRow;
using System.Text;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public class ReportPivotUC : ReportBaseUC {
        protected System.Web.UI.WebControls.Literal l;

        public ReportPivotUC() {
        }

        /// <summary>
        /// Hides the whole control when no report is set, so the pivot query never runs.
        /// </summary>
        protected override void RenderReport() {
            if (Report != null) {
                Visible = true;
                l.Text = GetProcessedData(true).ToString();
            }
            else {
                Visible = false;
            }
        }


        public override void ExportToExcel() {
            String fileName = String.Format("{0}_{1:yyyy-MM-dd_hh-mm-ss}.csv", Report.Name, DateTime.Now);
            // The same table as on screen, rendered with forHtml false to form the CSV body.
            PageBase.ExportToCsv(fileName, GetProcessedData(false).ToString());
        }

        private StringBuilder GetProcessedData(bool forHtml) {
            ColumnClassDef dataColumn = BL.Instance.ColumnClassDef.GetById(Report.DataColumnId);

            ColumnClassDefList representColumns = BL.Instance.Report.ParseColumns(Report.RowColumns, ReportSettings.RowDateRenderWay());
            ColumnClassDefList dataPivotColumns = BL.Instance.Report.ParseColumns(Report.ColColumns, ReportSettings.ColumnDateRenderWay());


            if (dataColumn == null) throw new ApplicationException("Datovy sloupec nenalezen");

            ColumnType dataColumnType = dataColumn.ColumnType;
            // A count yields a number whatever the data column's own type is, so the pivot is set
            // up as numeric.
            if (Report.DataColumnAggregationFunction != null) {
                // cast ze sloupce integer pocet na double
                if (Report.DataColumnAggregationFunction.Value == (int) ReportColumnAggregationFunction.Count) dataColumnType = ColumnType.Double;
            }


            // A missing aggregation function is passed as enum value 0.
            UIPivot pivot = new UIPivot(dataColumnType, (ReportColumnAggregationFunction) (Report.DataColumnAggregationFunction ?? 0));
            // Date results take the date-time format of the data column, wrapped in parentheses.
            if (dataColumnType == ColumnType.DateTime) pivot.NumberFormat = "(" + DateTimeItem.GetFormat((DateTimeType) dataColumn.DateTimeType) + ")";

            for (int i = 0; i < representColumns.Count; i++) pivot.AddColumn(representColumns[i].Name, "col_" + representColumns[i].Id, true);
            pivot.ColumnsHeader = BL.Instance.Report.GetDataPivotColumn(Report, dataPivotColumns);

            Hashtable dataPivotColumnDic = new Hashtable();
            DataTable pivotData = BL.Instance.Report.GetDataPivotRow(Report, representColumns, dataPivotColumns);
            DataTable data = new DataTable();

            // Output layout is one column per row column, then one per header row. For example, 2
            // row columns and 3 header rows give columns 0 to 4, and header row 0 is mapped to
            // index 2 in dataPivotColumnDic.
            for (int i = 0; i < representColumns.Count; i++) data.Columns.Add();
            for (int i = 0; i < pivot.ColumnsHeader.Rows.Count; i++) {
                if (dataColumnType == ColumnType.DateTime) {
                    data.Columns.Add().DataType = typeof (DateTime);
                }
                else {
                    data.Columns.Add();
                }
                dataPivotColumnDic[GetHeaderRowKey(pivot.ColumnsHeader.Rows[i], dataPivotColumns)] = i + representColumns.Count;
            }

            DataRow dataRow = null;
            String lastParentKey = String.Empty;

            int pivotDataData = pivotData.Columns.Count - 1;
            // Query rows merge into one output row only while consecutive rows share a row key.
            // Rows must arrive grouped by the row columns, or one key yields several output rows.
            foreach (DataRow pivotRow in pivotData.Rows) {
                String parentKey = GetHeaderRowKey(pivotRow, representColumns);
                if (dataRow == null || parentKey != lastParentKey) {
                    dataRow = data.NewRow();
                    data.Rows.Add(dataRow);
                    lastParentKey = parentKey;
                    for (int i = 0; i < representColumns.Count; i++) {
                        // Row-column values are written in reverse order: with 2 row columns,
                        // pivotRow[0] lands in column 1 and pivotRow[1] in column 0.
                        dataRow[representColumns.Count - i - 1] = pivotRow[i];
                    }
                }
                // The aggregated value is always the last column of the query row.
                object value = pivotRow[pivotDataData];
                String key = GetHeaderRowKey(pivotRow, dataPivotColumns);
                if (dataPivotColumnDic.ContainsKey(key)) {
                    dataRow[(int) dataPivotColumnDic[key]] = value;
                }
                else {
                    // Every query row must match a header entry, otherwise rendering fails with
                    // this exception.
                    throw new ApplicationException("Item not found in pivot columns: " + key);
                }
            }

            return pivot.Render(data, forHtml);
        }

        /// <summary>
        /// Joins the row's "col_&lt;Id&gt;" cells with "|" in column order, turning DBNull into
        /// empty text; values 2020 and DBNull give "2020|". Both the header table and the query
        /// table need these column names.
        /// </summary>
        private String GetHeaderRowKey(DataRow pivotRow, ColumnClassDefList representColumns) {
            StringBuilder rowKey = new StringBuilder();
            for (int i = 0; i < representColumns.Count; i++) {
                if (i > 0) rowKey.Append("|");
                object cellValue = pivotRow["col_" + representColumns[i].Id];
                rowKey.Append(cellValue == DBNull.Value ? String.Empty : cellValue.ToString());
            }
            return rowKey.ToString();
        }

    }
}
