/*
 * Turns a pivoted DataTable into an html fragment or semicolon separated text, and lays out web
 * controls in a grid table. UIPivot.Render writes a header block built from ColumnsHeader. It then
 * writes one line per data row: the leading group columns first, then value cells, then a per-row
 * aggregate, and it ends with a row of per-column aggregates. The aggregation passed to the
 * constructor drives every number total through RewindingNumber, and drives min or max comparisons
 * for dates and text. AddColumn calls and ColumnsHeader must be set before Render, which returns
 * an empty builder when either table has no rows. UITable records each added control with its row
 * and column and only at PreRender emits the table markup as literal controls, interleaved with
 * the recorded controls so each control lands inside its cell.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Web;

namespace Com.SelveDex.Common.Controls.UIs
{
    /// <summary>
    /// Renders one pivot result; the column type and aggregation are fixed at construction, while
    /// group columns, number format and header rows are supplied before calling Render.
    /// </summary>
    public class UIPivot
    {
        /// <summary>
        /// Chooses the default number format, whether value cells are parsed as long or double, and
        /// which kind of total the row and bottom cells show.
        /// </summary>
        private Entities.ColumnType _columnDataType;
        /// <summary>
        /// Combines values into row and column totals: through RewindingNumber for numbers, and as
        /// min or max for DateTime and text.
        /// </summary>
        private Entities.ReportColumnAggregationFunction _aggregation;

        List<Tuple<string, string, bool>> m_columns = new List<Tuple<string, string, bool>>();  //tuple of column title, column code, isGroup

        /// <summary>
        /// Render treats the first this many columns of the data table as group (row label)
        /// columns, so AddColumn must be called with isGroup true once for each leading group
        /// column before Render.
        /// </summary>
        private int m_numberOfGroupColumns = 0;
        /// <summary>
        /// Composite format string passed to string.Format for every value and total; null or empty
        /// makes Render build a default.
        /// </summary>
        private string _numberFormat;
        /// <summary>
        /// Each column of this table becomes one header line, and its rows give the headers of the
        /// pivot value columns, so the table is written transposed.
        /// </summary>
        private DataTable _columnsHeader;

        public UIPivot(Entities.ColumnType ct, Entities.ReportColumnAggregationFunction aggregation)
        {
            _columnDataType = ct;
            _aggregation = aggregation;
        }

        public string NumberFormat
        {
            get { return _numberFormat; }
            set { _numberFormat = value; }
        }

        /// <summary>
        /// Only group columns change how Render lays out cells, through the group column count.
        /// </summary>
        public void AddColumn(string title, string code, bool isGroup)
        {
            m_columns.Add(new Tuple<string, string, bool>(title, code, isGroup));
            if (isGroup) m_numberOfGroupColumns++;
        }

        /// <summary>
        /// DataTable holding the column header values rendered above the value cells by method Render
        /// </summary>
        public DataTable ColumnsHeader { get { return _columnsHeader; } set { _columnsHeader = value; } }

        /// <summary>
        /// Renders the pivot table as html or as semicolon separated text, with a total per row and a bottom row of totals per column
        /// </summary>
        /// <param name="dataTable">Data source - pivot table</param>
        /// <param name="htmlCsv">True renders html, false renders semicolon separated text</param>
        public StringBuilder Render(DataTable dataTable, bool htmlCsv)
        {
            StringBuilder sb = new StringBuilder();

            // If either table is null or has no rows, nothing is written and the empty builder is
            // returned.
            if (dataTable != null && dataTable.Rows.Count > 0 && ColumnsHeader != null && ColumnsHeader.Rows.Count > 0)
            {
                #region declare variables
                int i;
                string formattedValue;
                string numberFormat;

                // In text mode there is no row opening and a row ends with a newline, so the same
                // append calls serve both outputs.
                string html_td_begin = htmlCsv ? "<tr>" : string.Empty;
                string html_end_row = htmlCsv ? "</tr>" : Environment.NewLine;

                #endregion

                #region render "table header" - outer 1-N column and  inner 1-N rows!

                numberFormat = NumberFormat;
                // Example: for a Double column with no NumberFormat set, the format becomes
                // "{0:#,##0.##}", so 1234.5 prints as "1,234.5" in a culture that uses comma
                // grouping.
                if (string.IsNullOrEmpty(numberFormat))
                {
                    numberFormat = "#,##0";
                    // Double columns show up to two digits after the point.
                    if (_columnDataType == Entities.ColumnType.Double) numberFormat = "#,##0.##";
                    else if (_columnDataType == Entities.ColumnType.Integer) numberFormat = "#,##0";
                    // The wrapping into a composite format happens only for this default, so a
                    // NumberFormat set by the caller must already look like "{0:N2}".
                    if (!numberFormat.StartsWith("{")) numberFormat = "{0:" + numberFormat + "}";
                }

                if (htmlCsv) sb.Append("<!--header1-->");

                string th, th2;

                th = th2 = string.Empty;
                if (htmlCsv)
                {
                    // The header cell spans all group columns; with 3 group columns, th becomes
                    // <th scope="col" colspan="3">.
                    if (m_numberOfGroupColumns == 1)
                    {
                        th = "<th scope=\"col\">";
                        th2 = "<th scope=\"row\">";
                    }
                    else if (m_numberOfGroupColumns > 1)
                    {
                        th = string.Format("<th scope=\"col\" colspan=\"{0}\">", m_numberOfGroupColumns);
                        th2 = string.Format("<th scope=\"row\" colspan=\"{0}\">", m_numberOfGroupColumns);
                    }
                }
                else
                {
                    // Builds a run of separators, one per group column, so text output lines up
                    // its header cells with the group columns.
                    th = th2 = new string(';', m_numberOfGroupColumns);
                }

                // The top border is applied to the first header line only, because border is
                // cleared after each line; the last header line also gets a left border.
                string border = "; border-top: 1px solid #D8DEE7; padding-top:2px; margin-top: 6px";
                for (int j = 0; j < ColumnsHeader.Columns.Count; j++)
                {
                    if (j == ColumnsHeader.Columns.Count - 1) border += ("; border-left: 1px solid #D8DEE7; padding-left: 4px");

                    sb.Append(html_td_begin);
                    // The column-scoped cell opens the first header line only when there is more
                    // than one header line; all other lines use the row-scoped cell.
                    sb.Append(j > 0 || ColumnsHeader.Columns.Count == 1 ? th2 : th);

                    // Tracks the header value to its left on the same line, so in html a value
                    // repeated across neighbouring pivot columns is written once and then shown as
                    // a light gray blank.
                    string previousItemValue = null;
                    for (i = 0; i < ColumnsHeader.Rows.Count; i++)
                    {
                        object o = ColumnsHeader.Rows[i][j];
                        string value = o == DBNull.Value ? string.Empty : o.ToString();

                        // Text output writes every header value, including repeats, followed by a
                        // separator.
                        if (!htmlCsv) sb.Append(value).Append(';');
                        else if (previousItemValue == value)
                        {
                            sb.Append("<span style=\"color:LightGray;").Append(border).Append("\">&nbsp;</span>;");
                        }
                        else
                        {
                            sb.Append("<span style=\"color: #005374;").Append(border).Append("\">").Append(HttpUtility.HtmlEncode(value)).Append("</span><br/>");
                        }
                        previousItemValue = value;
                    }
                    if (!htmlCsv)
                    {
                        if (j == 0) sb.Append("\n");
                        else sb.Append(';');
                    }
                    else if (j == 0)
                    {
                        sb.Append(" rowspan=\"" + ColumnsHeader.Columns.Count + "\">");
                    }
                    sb.Append(html_end_row);

                    border = string.Empty;
                }

                #endregion
                #region render table value cells
                // Every list is indexed by data column: TotalsHorizontal accumulates the numeric
                // aggregate of each column down all rows, TotalsVertical the text min or max, and
                // TotalsVerticalDateTimes the DateTime min or max.
                List<double?> TotalsHorizontal = new List<double?>(dataTable.Columns.Count);
                List<string> TotalsVertical = new List<string>(dataTable.Columns.Count);
                List<DateTime?> TotalsVerticalDateTimes = new List<DateTime?>(dataTable.Columns.Count);

                // A List built with a capacity reports exactly that Capacity, so this fills one
                // null slot per data column; null means no value yet, and RewindingNumber then
                // takes the other operand.
                for (i = 0; i < TotalsHorizontal.Capacity; i++)
                {
                    TotalsHorizontal.Add(null);
                    TotalsVertical.Add(null);
                    TotalsVerticalDateTimes.Add(null);
                }

                // Holds the value last written in each group column, so a repeated label in the
                // next row can be blanked.
                StringCollection previousRenderedColumns = new StringCollection();
                for (i = 0; i < m_numberOfGroupColumns; i++) previousRenderedColumns.Add(null);

                // The first data row gets heading class names on its cells, and it never blanks a
                // group label.
                int rowNumber = 0;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    sb.Append(html_td_begin);

                    long longValue;
                    double doubleValue;
                    // Placeholder for empty value cells; it is compared later so the html entity
                    // is not encoded a second time.
                    string sp = htmlCsv ? "&nbsp;" : string.Empty;

                    // Per-row accumulators that feed the last cell of the row: a number for
                    // Integer and Double, text for the text types, and a date for DateTime.
                    double? horizontalTotal = null;
                    string totalOthers = null;
                    DateTime? totalOthersDateTime = null;

                    for (i = 0; i < dataTable.Columns.Count; i++)
                    {
                        bool isDateTime = false;
                        DateTime dateTimeValue;

                        object o = dataRow[i];

                        formattedValue = null;
                        // DBNull produces a null value, which is neither parsed nor added to any
                        // total.
                        if (o is DBNull) formattedValue = null;
                        else if (o is DateTime)
                        {
                            dateTimeValue = (DateTime)o;
                            formattedValue = string.Format(numberFormat, dateTimeValue);
                            isDateTime = true;

                            // DateTime cells update both the row and the column min or max, and
                            // unlike text cells they do so in group columns too; for any other
                            // aggregation the date totals stay null.
                            if (_aggregation == Entities.ReportColumnAggregationFunction.Min)
                            {
                                // The stored value is kept only while it is strictly earlier than
                                // the new one; otherwise the new value replaces it.
                                totalOthersDateTime = totalOthersDateTime.HasValue && totalOthersDateTime.Value < dateTimeValue ? totalOthersDateTime : dateTimeValue; // horizontal total
                                TotalsVerticalDateTimes[i] = TotalsVerticalDateTimes[i].HasValue && TotalsVerticalDateTimes[i].Value < dateTimeValue ? TotalsVerticalDateTimes[i] : dateTimeValue;  // vertical total
                            }
                            else if (_aggregation == Entities.ReportColumnAggregationFunction.Max)
                            {
                                totalOthersDateTime = totalOthersDateTime.HasValue && totalOthersDateTime.Value > dateTimeValue ? totalOthersDateTime : dateTimeValue; // horizontal total
                                TotalsVerticalDateTimes[i] = TotalsVerticalDateTimes[i].HasValue && TotalsVerticalDateTimes[i].Value > dateTimeValue ? TotalsVerticalDateTimes[i] : dateTimeValue;  // vertical total
                            }
                        }
                        else
                        {
                            // A non-null cell that is not a DateTime is cast to string, so numbers
                            // must arrive as text; they are parsed further down.
                            formattedValue = (string)o;
                            if (i >= m_numberOfGroupColumns)
                            {
                                if (_aggregation == Entities.ReportColumnAggregationFunction.Min)
                                {
                                    // Min keeps the lower string under culture-sensitive
                                    // comparison; an empty stored string counts as no value.
                                    // Example: "b" followed by "a" gives Compare("b","a") > 0, so
                                    // "a" is kept.
                                    totalOthers = !string.IsNullOrEmpty(totalOthers) && string.Compare(totalOthers, formattedValue) < 0 ? totalOthers : formattedValue; // horizontal total
                                    TotalsVertical[i] = !string.IsNullOrEmpty(TotalsVertical[i]) && string.Compare(TotalsVertical[i], formattedValue) < 0 ? TotalsVertical[i] : formattedValue;  // vertical total
                                }
                                else if (_aggregation == Entities.ReportColumnAggregationFunction.Max)
                                {
                                    totalOthers = !string.IsNullOrEmpty(totalOthers) && string.Compare(totalOthers, formattedValue) > 0 ? totalOthers : formattedValue; // horizontal total
                                    TotalsVertical[i] = !string.IsNullOrEmpty(TotalsVertical[i]) && string.Compare(TotalsVertical[i], formattedValue) > 0 ? TotalsVertical[i] : formattedValue;  // vertical total
                                }
                            }
                        }

                        // From here on, only value columns are parsed and added to the numeric
                        // totals.
                        if (i >= m_numberOfGroupColumns)
                        {
                            if (!isDateTime && !string.IsNullOrEmpty(formattedValue))
                            {
                                if (_columnDataType == Entities.ColumnType.Integer)
                                {
                                    // long.TryParse accepts no thousands separators, so a cell
                                    // holding "1,234" becomes "!#Number!" and is left out of the
                                    // totals.
                                    if (long.TryParse(formattedValue, out longValue))
                                    {
                                        // The parsed long is widened to double, so Integer totals
                                        // are also kept as doubles.
                                        horizontalTotal = RewindingNumber(horizontalTotal, longValue, _aggregation);
                                        TotalsHorizontal[i] = RewindingNumber(TotalsHorizontal[i], longValue, _aggregation);
                                        formattedValue = string.Format(numberFormat, longValue);
                                    }
                                    else formattedValue = "!#Number!"; // error - value was not integer         
                                }
                                else if (_columnDataType == Entities.ColumnType.Double)
                                {
                                    // double.TryParse uses the current culture's decimal and group
                                    // separators.
                                    if (double.TryParse(formattedValue, out doubleValue))
                                    {
                                        horizontalTotal = RewindingNumber(horizontalTotal, doubleValue, _aggregation);
                                        TotalsHorizontal[i] = RewindingNumber(TotalsHorizontal[i], doubleValue, _aggregation);
                                        formattedValue = string.Format(numberFormat, doubleValue);
                                    }
                                    else formattedValue = "!#Number!"; // error - value was not double           
                                }
                            }
                            else if (!isDateTime) formattedValue = sp;
                        }

                        // Group columns are written as labels. In html a value equal to the one in
                        // the same group column of the previous row is blanked, so rows "A", "A",
                        // "B" show "A", a blank, "B".
                        if (i < m_numberOfGroupColumns)
                        {
                            string css1 = (i == 0 ? "xf-heading-veh xf-nowrap xf-bottom xf-fixed-vh" : string.Empty) +
                                (rowNumber == 0 || rowNumber > 0 && previousRenderedColumns[i] == formattedValue ? string.Empty : @" rowspan=""0""");

                            string text = formattedValue;
                            if (htmlCsv)
                            {
                                if (rowNumber > 0 && previousRenderedColumns[i] == text) text = "&nbsp;";
                                else text = HttpUtility.HtmlEncode(text);
                                sb.Append("<span style=\"color:LightGray;").Append(css1).Append("\">").Append(text).Append("</span><br/>");
                            }
                            else
                            {
                                sb.Append(text).Append(';');
                            }

                            // The raw value is stored rather than the encoded or blanked text, so
                            // the next row compares against the real label.
                            previousRenderedColumns[i] = formattedValue;
                        }
                        else if (htmlCsv)
                        {
                            string css2 = rowNumber == 0 ? "xf-heading-veh xf-nowrap xf-bottom xf-fixed-vh" : "xf-spreadsheet";
                            // The placeholder is written as is so &nbsp; stays an entity; any
                            // other value is html-encoded.
                            sb.Append("<td id=\"xf-area-").Append(css2).Append("\">").Append(formattedValue == sp ? formattedValue : HttpUtility.HtmlEncode(formattedValue)).Append("</td>");
                        }
                        else
                        {
                            sb.Append(formattedValue).Append(';');
                        }
                    }

                    // Builds the per-row total cell; a column type not listed here leaves it null,
                    // which writes an empty cell.
                    formattedValue = null;
                    if (_columnDataType == Entities.ColumnType.Integer)
                    {
                        // The cast to int truncates, so an average of 2.5 prints as 2; a row with
                        // no numbers formats a null argument, which gives an empty string.
                        formattedValue = string.Format(numberFormat, horizontalTotal.HasValue ? (int)horizontalTotal : default(int?));
                    }
                    else if (_columnDataType == Entities.ColumnType.Double)
                    {
                        formattedValue = string.Format(numberFormat, horizontalTotal);
                    }
                    else if (_columnDataType == Entities.ColumnType.DateTime)
                    {
                        formattedValue = string.Format(numberFormat, totalOthersDateTime);
                    }
                    else if (_columnDataType == Entities.ColumnType.ClassLink || _columnDataType == Entities.ColumnType.Undefined || _columnDataType == Entities.ColumnType.MiddleText || _columnDataType == Entities.ColumnType.LongText)
                    {
                        // For the text types, the row cell shows the min or max string collected
                        // across the row.
                        formattedValue = totalOthers;
                    }

                    if (htmlCsv)
                    {
                        sb.Append("<td class=\"xf-spreadsheet xf-right\">").Append(HttpUtility.HtmlEncode(formattedValue)).Append("</td>");
                    }
                    else
                    {
                        sb.Append(formattedValue).Append(';');
                    }

                    sb.Append(html_end_row);
                    rowNumber++;
                }
                #endregion
                #region render summaritive bottom row
                // The bottom row starts with one separator per group column in text, and with a
                // "Total" cell spanning the group columns in html.
                sb.Append(html_td_begin);
                if (!htmlCsv) sb.Append(th);
                else if (m_numberOfGroupColumns == 1) sb.Append("<th colspan=\"1\" scope=\"row\">Total"); // Total on the first group column
                else if (m_numberOfGroupColumns > 1) sb.Append("<th colspan=\"").Append(m_numberOfGroupColumns).Append("\" scope=\"row\">Total"); // Total on the first group column

                // Combines the per-column totals with the same aggregation into one grand value,
                // which is written as the last cell of the bottom row.
                double? oldHorizontalNumber = null;
                for (i = m_numberOfGroupColumns; i < dataTable.Columns.Count; i++)
                {
                    formattedValue = null;

                    if (_columnDataType == Entities.ColumnType.Integer)
                    {
                        // The outer string.Format receives a string, which ignores numeric format
                        // items, so the cell shows the inner result; the cast to int? truncates
                        // the column total.
                        formattedValue = string.Format(numberFormat, string.Format(numberFormat, (int?)TotalsHorizontal[i]));
                        // Example for Sum: column totals 3 and 4 give 7. For Avg the pairs are
                        // averaged in turn, so totals 2, 4 and 6 give 3 and then 4.5.
                        oldHorizontalNumber = RewindingNumber(oldHorizontalNumber, (int?)TotalsHorizontal[i], _aggregation);
                    }
                    else if (_columnDataType == Entities.ColumnType.Double)
                    {
                        formattedValue = string.Format(numberFormat, string.Format(numberFormat, TotalsHorizontal[i]));
                        oldHorizontalNumber = RewindingNumber(oldHorizontalNumber, TotalsHorizontal[i], _aggregation);
                    }
                    else if (_columnDataType == Entities.ColumnType.DateTime)
                    {
                        // DateTime columns show their min or max in the bottom row, but no grand
                        // total is formed for them.
                        formattedValue = string.Format(numberFormat, string.Format(numberFormat, TotalsVerticalDateTimes[i]));
                    }
                    else if (_columnDataType == Entities.ColumnType.ClassLink || _columnDataType == Entities.ColumnType.Undefined || _columnDataType == Entities.ColumnType.MiddleText || _columnDataType == Entities.ColumnType.LongText)
                    {
                        formattedValue = TotalsVertical[i];
                    }

                    if (htmlCsv) sb.Append("<td class=\"xf-right xf-heading-v\">").Append(HttpUtility.HtmlEncode(formattedValue)).Append("</td>");
                    else sb.Append(formattedValue).Append(';');
                }

                // Only Integer and Double get a grand total; other types get a blank cell in html
                // and only a separator in text.
                if (htmlCsv)
                {
                    if (_columnDataType == Entities.ColumnType.Integer)
                    {
                        sb.Append("<td class=\"xf-right xf-heading-h\">" + string.Format(numberFormat, (int?)oldHorizontalNumber) + "</td>");
                    }
                    else if (_columnDataType == Entities.ColumnType.Double)
                    {
                        sb.Append("<td class=\"xf-right xf-heading-h\">" + string.Format(numberFormat, oldHorizontalNumber) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td class=\"xf-right xf-heading-h\">&nbsp;</td>;");
                    }
                }
                else
                {
                    if (_columnDataType == Entities.ColumnType.Integer)
                    {
                        sb.Append(string.Format(numberFormat, (int?)oldHorizontalNumber));
                    }
                    else if (_columnDataType == Entities.ColumnType.Double)
                    {
                        sb.Append(string.Format(numberFormat, oldHorizontalNumber));
                    }
                    sb.Append(';');
                }
                sb.Append(html_end_row);
                #endregion

                // Render writes no opening table tag itself, only this closing one.
                if (htmlCsv) sb.Append("</table>");
            }
            return sb;
        }

        /// <summary>
        /// Consolidates two numbers considering aggregation: for min - decreases, for max - increases, for sum and count - adds, for avg - averages.
        /// When one of the numbers is null, the other one is returned
        /// </summary>
        private double? RewindingNumber(double? a, double? b, Entities.ReportColumnAggregationFunction aggregation)
        {
            // Null acts as the empty starting value: the first real number is returned unchanged
            // and starts the accumulation.
            if (!a.HasValue) return b;
            else if (!b.HasValue) return a;

            switch (aggregation)
            {
                case Entities.ReportColumnAggregationFunction.Avg:
                    // Avg averages only the two operands, so repeated calls weight later values
                    // more heavily than earlier ones.
                    double? sum = a + b; if (!sum.HasValue) return null; return sum.Value / 2;
                // Count adds the two numbers, the same as Sum.
                case Entities.ReportColumnAggregationFunction.Count:
                    return (a + b);
                case Entities.ReportColumnAggregationFunction.Max:
                    return Math.Max(a.Value, b.Value);
                case Entities.ReportColumnAggregationFunction.Min:
                    return Math.Min(a.Value, b.Value);
                case Entities.ReportColumnAggregationFunction.Sum:
                    return a + b;
                // Any other aggregation value turns the combined result into 0.
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// Table components using table element, implemented as component of Control type, but inner components compound can be put only at the bottom of the component (in OnPreRender)
    /// otherwise, if inserted components stay from beginning, table element will be closed at beginning, when rendered
    /// </summary>
    public class UITable : System.Web.UI.Control
    {

        /// <summary>
        /// Index of the next column in the current row; it is reset by AddNewRow.
        /// </summary>
        private int cur;
        /// <summary>
        /// Column limit: set by the constructor, or in variable mode fixed by the first AddNewRow
        /// call to the width of the first row.
        /// </summary>
        private int? max;
        private int cols;
        /// <summary>
        /// Index of the row that AddControl currently fills.
        /// </summary>
        private int rows;
        /// <summary>
        /// Each entry holds row, column and control; the table markup is built from these only at
        /// PreRender.
        /// </summary>
        private List<Tuple<int, int, System.Web.UI.Control>> coms = new List<Tuple<int, int, System.Web.UI.Control>>();

        /// <summary>
        /// Construct UITable of variable amount of columns per row
        /// </summary>
        public UITable()
        {
            SetRows(0);
            SetCols(0);
        }

        /// <summary>
        /// Construct UITable of predefined amount of columns per row
        /// </summary>
        /// <param name="maxColumn">Predefined amount of columns per row</param>
        public UITable(int maxColumn)
        {
            // The argument must be at least 1, otherwise the constructor throws.
            if (maxColumn < 1) throw new ArgumentException(ResourceStrings2.UITableConstructionExceptionInvalidMaxColumn(), "MaxCol");
            SetMax(maxColumn);
        }

        /// <summary>
        /// Return maximal amount of columns - either specified or automatically set/increased by inserting controls to rows
        /// </summary>
        public int? MaxColumn { get { return max; } }

        private void SetMax(int? MaxCol) { max = MaxCol; }

        public int Columns { get { return cols; } }

        private void SetCols(int Cols) { cols = Cols; }

        /// <summary>
        /// Current rows of UITable indexed from 0
        /// </summary>
        public int Rows { get { return rows; } }

        private void SetRows(int Rows) { rows = Rows; }

        /// <summary>
        /// Add new one row (that is, when control added after it, it is inserted into the next row).
        /// This method is not needed to call, when using constructor UITable(int) (thanks to automatic detection of new lines in constructed table)
        /// </summary>
        public void AddNewRow()
        {
            // In variable mode the first call fixes the limit to the current row's width. Example:
            // 3 controls followed by AddNewRow sets the limit to 3, and from then on AddControl
            // wraps after 3.
            if (!MaxColumn.HasValue) SetMax(cur);
            cur = 0;
            SetRows(Rows + 1);
        }

        /// <summary>
        /// Insert control to row, after last previously added control. If the amount of columns reaches the maximal amount of columns, new line is generated automatically
        /// </summary>
        /// <param name="control">Control to be added</param>
        public void AddControl(System.Web.UI.Control control)
        {
            // A null control still moves the column forward, which leaves an empty cell at that
            // position.
            if (control != null) coms.Add(new Tuple<int, int, System.Web.UI.Control>(Rows, cur, control));
            cur++;
            // Example with a limit of 2: A goes to (0,0) and B to (0,1); cur then reaches 2, so a
            // new row starts and C goes to (1,0).
            if (MaxColumn != null) { if (cur >= MaxColumn) AddNewRow(); }
        }

        /// <summary>
        /// Inserts final layer of controls into control tree! Before this stage, controls can be modified or added, position metadata calculated
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Building the markup here requires every AddControl call to happen before PreRender;
            // controls added later are not placed.
            RenderControls();
        }

        private void RenderControls()
        {
            // Without any recorded controls, no markup is added at all.
            if (coms.Count > 0)
            {
                System.Text.StringBuilder text = new System.Text.StringBuilder(@"<table style=""width:100%"">");
                string inner;
                int i, j;
                System.Web.UI.Control item;
                int n;
                Tuple<int, int, System.Web.UI.Control> placement;
                int max;
                string percents;

                // In variable mode with no AddNewRow call, the width is the number of positions
                // used in the single row.
                if (MaxColumn != null) max = MaxColumn.GetValueOrDefault();
                else max = cur;
                // The width uses integer division, so 3 columns give 33%; it is applied to the
                // first row's cells only.
                percents = string.Format(@" style=""width:{0}%""", 100 / max);

                // Row indexes run from 0 through Rows inclusive, because Rows is the index of the
                // current row, not a count.
                for (i = 0; i <= Rows; i++)
                {
                    text.Append("<tr>");
                    for (j = 0; j < max; j++)
                    {
                        item = null;
                        // Finds the control recorded for this cell with a linear search, so the
                        // work grows with rows times columns times controls.
                        for (n = 0; n < coms.Count; n++)
                        {
                            placement = coms[n];
                            if (placement.Item1 == i && placement.Item2 == j)
                            {
                                item = placement.Item3;
                                break;
                            }
                        }
                        inner = string.Empty;
                        if (item != null)
                        {
                            if (i > 0) inner += @" rowspan=""0""";
                            if (j > 0) inner += @" colspan=""0""";
                            if (!string.IsNullOrEmpty(inner)) inner = @" " + inner + " ";
                        }
                        text.Append("<td ").Append(inner).Append(percents).Append('>');
                        // Turns the markup written so far into a LiteralControl before the cell's
                        // control is added; child controls render in collection order, so the
                        // control lands between its <td> and </td>.
                        FlushTextToControls(text);
                        if (item != null) Controls.Add(item);
                        else text.Append("&nbsp;");
                        text.Append("</td>");
                    }
                    text.Append("</tr>");
                    percents = string.Empty;    // only for first row
                }
                text.Append("</table>");

                // Flushes the closing row and table tags that follow the last child control.
                FlushTextToControls(text);
            }
        }

        private void FlushTextToControls(System.Text.StringBuilder bs)
        {
            // Clears the builder after flushing so that no markup is emitted twice.
            if (bs.Length > 0) { Controls.Add(new System.Web.UI.LiteralControl(bs.ToString())); bs.Clear(); }
        }
    }
}
