/*
 * Builds a client-side Flot chart for a report. When a report is set, CreateGraph loads its graph
 * data from the business layer and turns each cell into a JavaScript literal through
 * ProcessX_YValueFromDB. It then assembles a data-set array, an optional label array and option
 * strings, each chosen by the report's show type. Text and date axis values are replaced by
 * indexes through GetXValueId, which fills one shared StringCollection that later becomes the
 * label array. Axis settings are gathered in two AxisOptions objects and serialised near the end.
 * The finished $.plot call is registered as a startup script with the flot include, and the
 * maximize and close anchors get javascript links built from client ids.
 */
namespace Com.SelveDex.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using System.Web.UI.HtmlControls;
    using System.Collections.Specialized;
    using System.Drawing;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common;
    using System.Data;
    using System.Globalization;
    using DataRow = System.Data.DataRow;

    /// <summary>
    /// User control for displaying report grapgh.
    /// </summary>
    public class ReportGraphUC : ReportBaseUC
    {
        /// <summary>
        /// Maximizes the graph clicked.
        /// </summary>
        protected HtmlAnchor aMaxGraph;

        /// <summary>
        /// The gc
        /// </summary>
        protected HtmlGenericControl gc;

        /// <summary>
        /// The rd
        /// </summary>
        protected HtmlGenericControl rd;

        /// <summary>
        /// Minimizes the graph clicked.
        /// </summary>
        protected HtmlAnchor ardclose;

        /// <summary>
        /// Close graph label.
        /// </summary>
        protected System.Web.UI.WebControls.Localize lClose;

        /// <summary>
        /// The rdd
        /// </summary>
        protected HtmlGenericControl rdd;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportGraphUC"/> class.
        /// </summary>
        public ReportGraphUC()
            : base()
        {
        }

        /// <summary>
        /// Realizuje vykreslovanie reportu.
        /// </summary>
        protected override void RenderReport()
        {
            // Without a report the control hides itself and registers no script. Otherwise it is
            // made visible before CreateGraph builds and registers the chart script.
            if (Report != null)
            {
                Visible = true;
                CreateGraph();
            }
            else
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Zpracuje hodnotu x,y grafu podle typu sloupce pro buňky pro javascript.
        /// </summary>
        /// <param name="value">Hodnota.</param>
        /// <param name="c">Typ sloupce.</param>
        /// <returns>
        /// Zpracovaný řetězec.
        /// </returns>
        private string ProcessX_YValueFromDB(object value, ColumnClassDef c)
        {
            // DBNull becomes null, which the callers read as "skip this point" rather than writing
            // it. The column definition c is read only in the DateTime branch, where its
            // DateTimeType picks the date format.
            if (value == DBNull.Value)
            {
                return null;
            }
            else if (value is DateTime)
            {
                // Dates are formatted with the column's date-time format, escaped and wrapped in
                // single quotes, so the chart receives them as string literals.
                return "'" + HttpUtility.JavaScriptStringEncode(((DateTime)value).ToString(DateTimeItem.GetFormat((DateTimeType)c.DateTimeType))) + "'";
            }
            else if (value is int || value is decimal)
            {
                // Integers and decimals are written with the invariant culture, so a decimal
                // always uses a dot.
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else if (value is double || value is float)
            {
                // Doubles and floats go through the current culture's ToString, so a decimal comma
                // is swapped for a dot to keep the literal valid JavaScript; for example 3,5
                // becomes 3.5.
                return value.ToString().Replace(',', '.');
            }
            else
            {
                // Every other type, such as text, is escaped for JavaScript and wrapped in single
                // quotes.
                return '\'' + HttpUtility.JavaScriptStringEncode(value.ToString()) + '\'';
            }
        }

        /// <summary>
        /// Vytvoření grafu.
        /// </summary>
        private void CreateGraph()
        {
            // The show type selects which branch below builds the data set and which axis and
            // series options are written.
            var showType = (ReportShowType)Report.ShowType;
            // The width and height go on the gc element's style and fall back to 750 by 450 pixels
            // when the report stores no graph size.
            this.gc.Style.Add(HtmlTextWriterStyle.Width, (Report.GraphWidth ?? 750).ToString() + "px");
            this.gc.Style.Add(HtmlTextWriterStyle.Height, (Report.GraphHeight ?? 450).ToString() + "px");

            string legendLabel = string.Empty;
            if (this.Report.GraphLegendPosition != null)
            {
                // The legend position enum name is lower-cased into Flot's position option. The
                // object is left open here so that a box border colour can be added before it is
                // closed.
                legendLabel = "legend: {position:'" + ((ReportGraphLegendPosition)this.Report.GraphLegendPosition.Value).ToString().ToLower() + "'";
                if (this.Report.GraphLegendBackgroundColor != null)
                {
                    // The stored colour is an ARGB integer; Color.FromArgb and
                    // ColorTranslator.ToHtml turn it into an HTML colour string.
                    legendLabel += ",labelBoxBorderColor: '" + ColorTranslator.ToHtml(Color.FromArgb(this.Report.GraphLegendBackgroundColor.Value)) + "'";
                }
                // The legend object ends with a comma because the script template places it
                // directly before the axis and control options.
                legendLabel += "},";
            }

            StringBuilder labels = new StringBuilder();
            StringBuilder dataSetList = new StringBuilder();

            // The X column counts as a label column when it is SmallText or LongText (text) or
            // DateTime (date). In either case its values are replaced by label indexes instead of
            // being plotted directly.
            ColumnClassDef clsDefX = BL.Instance.ColumnClassDef.GetById(Report.DataColumnId);
            bool isDbColumnX = clsDefX != null && (clsDefX.ColumnType == ColumnType.SmallText || clsDefX.ColumnType == ColumnType.LongText);
            bool isDateTimeColumnX = clsDefX != null && clsDefX.ColumnType == ColumnType.DateTime;
            bool isDbColumnY = false;
            bool isDateTimeColumnY = false;
            // The client id with a "#" prefix is the stem of the script names written below, such
            // as the data, format and horizontal suffixes.
            string elemId = "#" + this.ClientID;
            // Holds distinct label literals in first-seen order. A label's position here is the
            // number written into the data arrays, and the list later becomes the label array.
            var labelValueX = new StringCollection();
            // This is the default tick option, used by PieDataInRow only. That branch replaces it
            // when one or both of its series use labels.
            var ticksX = "ticks:0,";
            DataTable dtDataGraph = null;
            // PieDataInRow is the only type that loads a second table (argument 2), which supplies
            // the series for the report's B column.
            if (showType == ReportShowType.PieDataInRow)
            {
                dtDataGraph = BL.Instance.Report.GetDataGraph(this.Report, 2);
            }
            DataTable dtData = BL.Instance.Report.GetDataGraph(this.Report, 1);
            // Nothing is rendered when the first table is empty, unless the type is PieDataInRow
            // and the second table has rows.
            if ((dtData.Rows != null && dtData.Rows.Count > 0) || ((dtDataGraph != null) && (dtDataGraph.Rows != null) && (dtDataGraph.Rows.Count > 0) && showType == ReportShowType.PieDataInRow))
            {
                if (showType == ReportShowType.PieDataInRow)
                {
                    #region processing for pie chart
                    // hasData tells whether the current series already holds a point. It decides
                    // between a separating comma and the opening bracket of the series.
                    bool hasData = false;
                    string labelForXAxis2 = string.Empty;
                    string labelForDataset2 = string.Empty;
                    if (dtData.Rows != null && dtData.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtData.Rows.Count; i++)
                        {
                            DataRow dr = dtData.Rows[i];
                            // Each row supplies an x key formatted by the X column, a name and a
                            // value. The row is dropped if any of the three is DBNull.
                            string keyX = this.ProcessX_YValueFromDB(dr[BL.SelectionKeyName], clsDefX);
                            string keyName = this.ProcessX_YValueFromDB(dr[BL.SelectionKeyNameName], null);
                            string value = this.ProcessX_YValueFromDB(dr[BL.ValueName], null);
                            if ((keyX != null) && (keyName != null) && (value != null))
                            {
                                // Values whose text contains a minus sign are skipped, so negative
                                // numbers do not appear in the series.
                                if (value.Contains('-') != true)
                                {
                                    // For label columns the key becomes its index in labelValueX,
                                    // and a new label is appended if needed.
                                    keyX = GetXValueId(isDbColumnX || isDateTimeColumnX, labelValueX, keyX);
                                    if (hasData)
                                    {
                                        dataSetList.Append(',');
                                    }
                                    else
                                    {
                                        // The first point opens the series array. With a legend,
                                        // the escaped and localised X column name is written first
                                        // as the series label.
                                        if (this.Report.GraphLegendPosition != null)
                                        {
                                            labelForXAxis2 = HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(clsDefX.Name));
                                            dataSetList.Append("['" + labelForXAxis2 + "',");
                                        }
                                        else
                                        {
                                            dataSetList.Append("[");
                                        }
                                    }

                                    // Each point is written as [x, name, value]. For example,
                                    // label index 0, name 'A' and value 12 give [0,'A',12].
                                    dataSetList.AppendFormat("[{0},{1},{2}]", keyX, keyName, value);
                                    hasData = true;
                                }
                            }
                        }

                        // The bracket is closed only if it was opened, so a series with no valid
                        // rows leaves no text at all.
                        if (hasData)
                        {
                            dataSetList.Append("]");
                        }
                    }

                    // The second series exists only when the report has a B column and the second
                    // table has rows. It follows the same rules, but formats keys with the B
                    // column definition.
                    if (this.Report.DataColumnIdB != null)
                    {
                        if (dtDataGraph != null)
                        {
                            if ((dtDataGraph.Rows != null) && (dtDataGraph.Rows.Count > 0))
                            {
                                // This remembers whether the first series was written, so a
                                // comma separates the two series only when both exist.
                                bool firstSeriesHasData = hasData;
                                // The flag is reset so the second series opens its own bracket and
                                // label.
                                hasData = false;
                                ColumnClassDef clsDefY = BL.Instance.ColumnClassDef.GetById(this.Report.DataColumnIdB);
                                isDbColumnY = clsDefY != null && (clsDefY.ColumnType == ColumnType.SmallText || clsDefY.ColumnType == ColumnType.LongText);
                                isDateTimeColumnY = clsDefY != null && clsDefY.ColumnType == ColumnType.DateTime;
                                for (int i = 0; i < dtDataGraph.Rows.Count; i++)
                                {
                                    DataRow dr2 = dtDataGraph.Rows[i];
                                    string keyX = this.ProcessX_YValueFromDB(dr2[BL.SelectionKeyName], clsDefY);
                                    string keyName = this.ProcessX_YValueFromDB(dr2[BL.SelectionKeyNameName], null);
                                    string value = this.ProcessX_YValueFromDB(dr2[BL.ValueName], null);
                                    if ((keyX != null) && (keyName != null) && (value != null))
                                    {
                                        if (value.Contains('-') != true)
                                        {
                                            // Both series share labelValueX, so a label already
                                            // seen in the first series keeps the same index in the
                                            // second.
                                            keyX = GetXValueId(isDbColumnY || isDateTimeColumnY, labelValueX, keyX);
                                            if (hasData)
                                            {
                                                dataSetList.Append(',');
                                            }
                                            else
                                            {
                                                // A comma separates the two series only when the
                                                // first one was written.
                                                if (firstSeriesHasData)
                                                {
                                                    dataSetList.Append(',');
                                                }
                                                if (this.Report.GraphLegendPosition != null)
                                                {
                                                    labelForDataset2 = HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(clsDefY.Name));
                                                    dataSetList.Append("['" + labelForDataset2 + "',");
                                                }
                                                else
                                                {
                                                    dataSetList.Append("[");
                                                }
                                            }

                                            dataSetList.AppendFormat("[{0},{1},{2}]", keyX, keyName, value);
                                            hasData = true;
                                        }
                                    }
                                }

                                if (hasData)
                                {
                                    dataSetList.Append("]");
                                }
                            }
                        }
                    }

                    // The tick choice depends on which series use labels. If only one does, a
                    // single tick at 0 named after that series' column is written, together with
                    // the format function. If both do, the label array name is used. If neither
                    // does, ticks:0 stays.
                    bool isLabelColumnX = isDbColumnX || isDateTimeColumnX;
                    bool isLabelColumnY = isDbColumnY || isDateTimeColumnY;
                    if (isLabelColumnX && !isLabelColumnY)
                    {
                        ticksX = "ticks:[[0,'" + labelForXAxis2 + "']],tickFormatter:" + elemId + "format,";
                    }
                    else if (!isLabelColumnX && isLabelColumnY)
                    {
                        ticksX = "ticks:[[0,'" + labelForDataset2 + "']],tickFormatter:" + elemId + "format,";
                    }
                    else if (isLabelColumnX && isLabelColumnY)
                    {
                        ticksX = elemId + "data,";
                    }
                    #endregion
                }
                else if (showType == ReportShowType.BarHorizontal)
                {
                    #region histogram simply
                    // BarHorizontal draws one bar per report column, using the aggregated values
                    // of the first data row.
                    bool first3 = false;
                    foreach (var crd in Report.Columns)
                    {
                        if (first3)
                        {
                            dataSetList.Append(',');
                        }
                        // Only row 0 is read. The check above guarantees at least one row, because
                        // the PieDataInRow alternative does not apply to this type.
                        object arrSum = dtData.Rows[0][crd.DBName];
                        object arrSum2 = arrSum;
                        // A null sum is drawn as 0 but passed as the literal null in the third
                        // slot.
                        if (arrSum == DBNull.Value)
                        {
                            arrSum = 0;
                            arrSum2 = "null";
                        }
                        // Only int and double sums are clamped. A negative value is drawn as 0,
                        // while arrSum2 still holds the original, so -5 gives [name, 0, -5].
                        if (arrSum is int)
                        {
                            if ((int)arrSum < 0)
                                arrSum = 0;
                        }
                        else if (arrSum is double)
                        {
                            if ((double)arrSum < 0)
                                arrSum = 0;
                        }
                        // Each bar is written as [name, drawn value, raw value]. Numbers are
                        // formatted with the invariant culture, so they always use a dot.
                        dataSetList.AppendFormat("['{0}', {1}, {2}]", HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(crd.Name)), Convert.ToString(arrSum, CultureInfo.InvariantCulture), Convert.ToString(arrSum2, CultureInfo.InvariantCulture));
                        first3 = true;
                    }
                    #endregion
                }
                else if (showType == ReportShowType.Pie)
                {
                    #region multi pie chart
                    // The Pie type writes one slice per data row, as [key, drawn value, raw
                    // value].
                    bool first3 = false;
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        object key = dtData.Rows[i][BL.SelectionKeyName];
                        // A DBNull key is replaced by the result of t.kn(); the key is later cast
                        // to string for escaping.
                        if (key == DBNull.Value)
                        {
                            key = t.kn();
                        }
                        object value = dtData.Rows[i][BL.ValueName];
                        string data;
                        string data2 = null;
                        // A DBNull value is written as undefined. data2 stays null, so the third
                        // slot is formatted as empty text.
                        if (value == DBNull.Value)
                        {
                            data = "undefined";
                        }
                        else if (value is int)
                        {
                            // The raw int is captured before clamping, so -3 becomes ['k', 0, -3]:
                            // drawn as 0, with the original kept in the third slot.
                            int v = (int)value;
                            data2 = v.ToString();
                            if (v < 0)
                                v = 0;
                            data = v.ToString();
                        }
                        else
                        {
                            // Any non-int value is converted to double.
                            double v = Convert.ToDouble(value);
                            // data2 uses the invariant culture, while data uses the current
                            // culture with a comma swapped for a dot. Both end up with a dot
                            // separator.
                            data2 = v.ToString(CultureInfo.InvariantCulture);
                            if (v < 0)
                                v = 0;
                            data = v.ToString().Replace(',', '.');
                        }
                        if (first3)
                        {
                            dataSetList.Append(',');
                        }
                        dataSetList.AppendFormat("['{0}', {1}, {2}]", HttpUtility.JavaScriptStringEncode((string)key), data, data2);
                        first3 = true;
                    }
                    #endregion
                }
                else if (showType == ReportShowType.Radar)
                {
                    #region radar
                    // The radar axes are the report columns, and an axis index is the column's
                    // position in this list of escaped, localised names.
                    for (int i = 0; i < Report.Columns.Count; i++)
                    {
                        labelValueX.Add("'" + HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(Report.Columns[i].Name)) + "'");
                    }

                    bool first = false;
                    // Each data row becomes one radar polygon with one value per report column.
                    foreach (DataRow dr in dtData.Rows)
                    {
                        StringBuilder builder = new StringBuilder();
                        for (int i = 0; i < Report.Columns.Count; i++)
                        {
                            var crd = Report.Columns[i];
                            if (builder.Length > 0)
                            {
                                builder.Append(',');
                            }
                            object value = dr[crd.DBName];
                            // Null values and negative ints or doubles are plotted as 0.
                            if (value == DBNull.Value)
                            {
                                value = 0;
                            }
                            if (value is int)
                            {
                                if ((int)value < 0)
                                    value = 0;
                            }
                            else if (value is double)
                            {
                                if ((double)value < 0)
                                    value = 0;
                            }
                            // Fractional types use current-culture text, so a decimal comma is
                            // replaced by a dot.
                            if (value is double || value is float || value is decimal)
                            {
                                value = value.ToString().Replace(',', '.');
                            }
                            // Each axis point is {axis:i,value:v}. For example, 4.5 in the second
                            // column gives {axis:1,value:4.5}.
                            builder.AppendFormat("{{axis:{0},value:{1}}}", i, value);
                        }
                        if (first)
                        {
                            dataSetList.Append(',');
                        }
                        dataSetList.AppendFormat("{{values:[{0}]", builder.ToString());
                        // With a legend, the row's selection key becomes the polygon's text.
                        if (Report.GraphLegendPosition != null)
                        {
                            dataSetList.AppendFormat(",text:'{0}'", HttpUtility.JavaScriptStringEncode(dr[BL.SelectionKeyName].ToString()));
                        }
                        dataSetList.Append('}');
                        first = true;
                    }
                    #endregion
                }
                else
                {
                    #region other types
                    // The remaining types get one builder per report column, so each column
                    // becomes one series over the shared x values.
                    List<StringBuilder> values = new List<StringBuilder>();
                    for (int i = 1; i <= Report.Columns.Count; i++)
                    {
                        values.Add(new StringBuilder());
                    }

                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        DataRow dr = dtData.Rows[i];
                        string x = this.ProcessX_YValueFromDB(dr[BL.SelectionKeyName], clsDefX);
                        // A row with a null x is skipped for all columns. A null y only leaves out
                        // that column's point.
                        if (x != null)
                        {
                            x = GetXValueId(isDbColumnX || isDateTimeColumnX, labelValueX, x);
                            for (int j = 1; j <= Report.Columns.Count; j++)
                            {
                                var crd = Report.Columns[j - 1];
                                StringBuilder builder = values[j - 1];
                                string y = this.ProcessX_YValueFromDB(dr[crd.DBName], null);
                                if (y != null)
                                {
                                    if (builder.Length > 0)
                                    {
                                        builder.Append(',');
                                    }

                                    // BarVertical writes points as objects, for example {x:0,y:5}.
                                    // Other types write x and y as two consecutive array items,
                                    // for example 0,5.
                                    if (Report.ShowType == (int)ReportShowType.BarVertical)
                                    {
                                        builder.AppendFormat("{{x:{0},y:{1}}}", x, y);
                                    }
                                    else
                                    {
                                        builder.AppendFormat("{0},{1}", x, y);
                                    }
                                }
                            }
                        }
                    }

                    // The series objects are written in column order, each with its collected data
                    // and, if there is a legend, the localised column name.
                    for (int i = 1; i <= Report.Columns.Count; i++)
                    {
                        var crd = Report.Columns[i - 1];
                        StringBuilder builder = values[i - 1];
                        if (i > 1)
                        {
                            dataSetList.Append(',');
                        }
                        if (this.Report.GraphLegendPosition != null)
                        {
                            dataSetList.AppendFormat("{{data: [{0}], label:'{1}'", builder.ToString(), HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(crd.Name)));
                        }
                        else
                        {
                            dataSetList.AppendFormat("{{data: [{0}]", builder.ToString());
                        }
                        // For BarStacked, Fill plus ShowLine gives filled bars, ShowLine alone
                        // gives outlined bars, and ShowPoint adds point markers.
                        if (showType == ReportShowType.BarStacked)
                        {
                            if (crd.Fill && crd.ShowLine)
                            {
                                dataSetList.Append(",bars: { show: true, fill:true, barWidth:0.6 }");
                            }
                            else if (crd.ShowLine)
                            {
                                dataSetList.Append(",bars: { show: true,barWidth:0.6 }");
                            }
                            if (crd.ShowPoint)
                            {
                                dataSetList.Append(",points: { show: true }");
                            }
                        }
                        dataSetList.Append('}');
                    }
                    #endregion
                }

                // Writes a global named from elemId plus "data", holding {id,name} pairs in index
                // order, separated by commas. This is the array that the tick options refer to.
                if (labelValueX.Count > 0)
                {
                    // Writes a global named "#<ClientID>data" holding {id,name} pairs in index
                    // order, separated by commas.
                    labels.Append(elemId + "data = [");
                    for (int i = 0; i < labelValueX.Count; i++)
                    {
                        if (i > 0)
                        {
                            labels.Append(',');
                        }
                        labels.AppendFormat("{{id:{0},name:{1}}}", i, labelValueX[i]);
                    }
                    labels.Append("];");
                }

                // Axis settings are gathered per axis and are serialised only when at least one
                // option was added. Dictionary.Add throws on a repeated key, so each option is set
                // at most once per axis.
                AxisOptions axisX = new AxisOptions("xaxis");
                AxisOptions axisY = new AxisOptions("yaxis");
                string tickSize = "1";
                // The label array replaces the plain ticks whenever any series in the chart uses
                // text or date labels.
                string ticksXY = isDbColumnX || isDateTimeColumnX || isDbColumnY || isDateTimeColumnY ? elemId + "data," : "ticks:0,";
                string controlOptions = string.Empty;
                string xAxisOptions = string.Empty;
                // BarVertical, Line and Bubble share one series template. Bars are shown only for
                // BarVertical, and points are added only for Bubble.
                if (showType == ReportShowType.BarVertical || showType == ReportShowType.Line || showType == ReportShowType.Bubble)
                {
                    xAxisOptions = "xaxis: {" + ticksXY + "},";
                    string showBars = showType == ReportShowType.BarVertical ? "true" : "false";
                    string showPoints = showType == ReportShowType.Bubble ? ", points: {show: true}" : string.Empty;
                    string labelOptions = string.Empty;
                    // A label X column turns on grid hovering. Vertical bars are then drawn
                    // horizontally, with the labels on the y axis, and the xaxis entry is replaced
                    // by a yaxis entry.
                    if (isDbColumnX || isDateTimeColumnX)
                    {
                        labelOptions = "grid: {hoverable: true},";
                        if (Report.ShowType == (int)ReportShowType.BarVertical)
                        {
                            axisY.Options.Add("ticks", elemId);
                            ticksXY = elemId + "horizontal,";
                            xAxisOptions = "yaxis: {" + ticksXY + "},bars: {horizontal: true},";
                        }
                        else
                        {
                            axisX.Options.Add("ticks", elemId);
                            axisX.Options.Add("tickSize", tickSize);
                        }
                    }
                    // For a Line chart without labels this yields series: {bars: {show: false,
                    // barWidth: 0.6, align: 'center'}},.
                    controlOptions = string.Format("series: {{bars: {{show: {0}, barWidth: 0.6, align: 'center'}}{1}}},{2}", showBars, showPoints, labelOptions);
                }
                else if (showType == ReportShowType.BarStacked)
                {
                    xAxisOptions = "xaxis: {" + ticksXY + "},";
                    if (isDbColumnX || isDateTimeColumnX)
                    {
                        controlOptions = "bars: {align: 'center'},";
                        axisX.Options.Add("ticks", elemId);
                        axisX.Options.Add("tickSize", tickSize);
                    }
                }
                else if (showType == ReportShowType.PieDataInRow)
                {
                    // The ticksX value chosen in the PieDataInRow branch goes into the x axis
                    // options, and the tick colour comes from t.km().
                    xAxisOptions = "xaxis: {" + ticksX + "tickColor: '" + t.km() + "'},";
                    controlOptions = "series: {lines: {show: true}, points: {show: true}},";
                    if (isDbColumnX || isDateTimeColumnX || isDbColumnY || isDateTimeColumnY)
                    {
                        controlOptions += "bars: {align: 'center'},";
                        axisX.Options.Add("ticks", elemId);
                        axisX.Options.Add("tickSize", tickSize);
                    }
                }
                else if (showType == ReportShowType.BarHorizontal || showType == ReportShowType.Pie)
                {
                    // BarHorizontal and Pie use Flot's categories mode, with their bar settings
                    // fixed here.
                    xAxisOptions = "xaxis: {mode: \"categories\",tickLength: 0,max:10},";
                    controlOptions = "series: {bars: {barWidth:2,align: \"center\",show: true,fill:1}},";
                }
                else if (showType == ReportShowType.Radar)
                {
                    // The radar options only name the target element.
                    controlOptions = "radar: {element: '" + elemId + "'},";
                }

                // Axis visibility and axis titles apply only to these types. Titles are localised,
                // escaped and quoted, because AxisOptions writes values as-is.
                if (showType == ReportShowType.PieDataInRow || showType == ReportShowType.BarVertical || showType == ReportShowType.Line || showType == ReportShowType.Bubble || showType == ReportShowType.BarStacked)
                {
                    if (!Report.ShowLegendX)
                    {
                        axisX.Options.Add("show", "false");
                    }
                    if (!Report.ShowLegendY)
                    {
                        axisY.Options.Add("show", "false");
                    }
                    if (!string.IsNullOrEmpty(Report.TitleX))
                    {
                        axisX.Options.Add("axisLabel", "'" + HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(Report.TitleX)) + "'");
                    }
                    if (!string.IsNullOrEmpty(Report.TitleY))
                    {
                        axisY.Options.Add("axisLabel", "'" + HttpUtility.JavaScriptStringEncode(LocalizeString.GetActualLocalize(Report.TitleY)) + "'");
                    }
                }

                // Axis objects are appended after the control options, each followed by a comma,
                // because the template puts grid settings after them.
                if (axisX.Options.Count > 0)
                {
                    controlOptions = controlOptions + axisX.ToString() + ",";
                }
                if (axisY.Options.Count > 0)
                {
                    controlOptions = controlOptions + axisY.ToString() + ",";
                }

                // Hovering is disabled for Radar and enabled for every other type.
                string hoverable = showType == ReportShowType.Radar ? "false" : "true";
                // Braces are doubled to escape them in string.Format. Placeholder 0 is the gc
                // client id, 1 the label array assignment, 2 the axis options, 3 the hover flag, 5
                // the legend, 6 the data sets and 7 the control options.
                string scriptFormat = "$(function () {{ {1}$.plot($('#{0}'), [{6}], {{ {5}{2}{7}grid: {{ hoverable: {3} }} }}); }});";
                object[] formatArgs = new object[8];
                formatArgs[0] = this.gc.ClientID;
                formatArgs[1] = labels.ToString();
                formatArgs[2] = xAxisOptions;
                formatArgs[3] = hoverable;
                formatArgs[5] = legendLabel;
                formatArgs[6] = dataSetList.ToString();
                formatArgs[7] = controlOptions;
                string script = string.Format(scriptFormat, formatArgs);
                // The key includes the control ID, so each graph control on a page registers its
                // own script. ASP.NET ignores a second registration with the same type and key.
                this.Page.ClientScript.RegisterStartupScript(typeof(ReportGraphUC), "ReportGraph" + this.ID, script, true);
                // The fixed key "flot" means the library include is added only once per page,
                // however many graph controls render.
                this.Page.ClientScript.RegisterClientScriptInclude("flot", "Scripts/jquery.flot.js");
                // The maximize link receives the client ids of gc, rd and rdd, and the close link
                // receives the client id of rd.
                this.aMaxGraph.HRef = string.Format("javascript:maximizeGraph('{0}','{1}','{2}');", this.gc.ClientID, this.rd.ClientID, this.rdd.ClientID);
                this.ardclose.HRef = "javascript:closeGraph('" + this.rd.ClientID + "');";
            }
        }

        /// <summary>
        /// Replaces a label value by its index in the label collection when the axis uses labels.
        /// </summary>
        /// <param name="useLabelIndex">Whether the axis uses labels.</param>
        /// <param name="labelValues">Collected label values.</param>
        /// <param name="value">Axis value.</param>
        /// <returns>Index of the label, or the value itself.</returns>
        private static string GetXValueId(bool useLabelIndex, StringCollection labelValues, string value)
        {
            // When labels are used, the method returns the label's index as text and appends
            // unseen labels first. For example, with 'a' and 'b' stored, 'b' gives "1" and 'c' is
            // added and gives "2". Otherwise the value passes through unchanged.
            if (useLabelIndex)
            {
                int index = labelValues.IndexOf(value);
                if (index == -1)
                {
                    index = labelValues.Add(value);
                }
                value = index.ToString();
            }
            return value;
        }

        /// <summary>
        /// Options of one graph axis written as a javascript object.
        /// </summary>
        private sealed class AxisOptions
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="AxisOptions"/> class.
            /// </summary>
            /// <param name="name">Axis name.</param>
            public AxisOptions(string name)
            {
                // Name becomes the key of the JavaScript property, for example xaxis or yaxis.
                Name = name;
                Options = new Dictionary<string, string>();
            }

            /// <summary>
            /// Gets the axis name.
            /// </summary>
            public string Name { get; private set; }

            /// <summary>
            /// Gets the axis options.
            /// </summary>
            public Dictionary<string, string> Options { get; private set; }

            /// <summary>
            /// Returns the options as a javascript object, or an empty string when there are none.
            /// </summary>
            public override string ToString()
            {
                // Values are appended exactly as stored, so an options set holding only show:false
                // gives xaxis: {show:false}. String values must already be quoted by the caller.
                if (Options.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.Append(Name).Append(": {");
                    bool first = true;
                    foreach (string key in Options.Keys)
                    {
                        if (!first)
                        {
                            builder.Append(',');
                        }
                        first = false;
                        builder.Append(key).Append(":").Append(Options[key]);
                    }
                    builder.Append('}');
                    return builder.ToString();
                }
                return string.Empty;
            }
        }
    }
}
