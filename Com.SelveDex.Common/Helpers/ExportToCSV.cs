/*
 * Builds semicolon-separated text either from a GridView or cell by cell after a header line. The
 * grid constructor writes one header line and then one line per grid row. It uses only columns
 * that are visible and have header text, so headers and cells line up. The header-string
 * constructor leaves the line open. NewRow ends the current line, and AddCell writes a separator
 * before every cell except the first one on a line. GetCSV returns everything written so far.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Web;
using System.Data;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Helpers
{
    public sealed class ExportToCSV
    {
        /// <summary>
        /// Stays true until a cell is written on the current line. Because it starts true, call
        /// NewRow before the first AddCell, or that cell joins the header line directly.
        /// </summary>
        private bool isUpdateFirstField = true;
        private StringBuilder content = new StringBuilder();

        public ExportToCSV(string headers)
        {
            this.content.Append(headers);
        }

        public ExportToCSV(GridView grid)
        {
            string text;
            bool isFirstHeaderText = true;
            //  add the headers
            //
            for (int headerIndex = 0; headerIndex < grid.Columns.Count; headerIndex++)
            {
                DataControlField dataControlField = grid.Columns[headerIndex];
                if (dataControlField.Visible && !String.IsNullOrEmpty(dataControlField.HeaderText))
                {
                    if (!isFirstHeaderText) this.content.Append(';');
                    this.content.Append(HttpUtility.HtmlDecode(dataControlField.HeaderText));
                    isFirstHeaderText = false;
                }
            }
            this.content.AppendLine();

            //  add the data rows
            //
            for (int rowIndex = 0; rowIndex < grid.Rows.Count; rowIndex++)
            {
                GridViewRow gridRow = grid.Rows[rowIndex];
                // Reused here as the first-cell flag for each data line.
                isFirstHeaderText = true;

                for (int cellIndex = 0; cellIndex < grid.Columns.Count; cellIndex++)
                {
                    DataControlField dataControlField = grid.Columns[cellIndex];
                    if (dataControlField.Visible && !String.IsNullOrEmpty(dataControlField.HeaderText))
                    {
                        // Cell text is HTML-decoded. An empty cell whose first control is a
                        // HyperLink takes the link's text instead.
                        text = HttpUtility.HtmlDecode(gridRow.Cells[cellIndex].Text);
                        if (string.IsNullOrEmpty(text) && gridRow.Cells[cellIndex].Controls[0] is HyperLink) { text = HttpUtility.HtmlDecode(((HyperLink)gridRow.Cells[cellIndex].Controls[0]).Text); }
                        // Environment.NewLine and one other resource-held string are both replaced
                        // by a resource-held string before writing.
                        if (!String.IsNullOrEmpty(text)) { text = text.Replace(Environment.NewLine, ResourceStrings3.GetString(-607869057)).Replace(ResourceStrings3.GetString(-607869456), ResourceStrings3.GetString(-607869057)); }
                        // Values containing a semicolon are wrapped in quotes, with inner quotes
                        // doubled: a;"b becomes "a;""b".
                        if (!String.IsNullOrEmpty(text) && text.IndexOf(';') >= 0) { text = "\"" + text.Replace("\"", "\"\"") + "\""; }
                        if (!isFirstHeaderText) this.content.Append(';');
                        this.content.Append(text);
                        isFirstHeaderText = false;
                    }
                }
                this.content.AppendLine();
            }
        }

        public string GetCSV()
        {
            return this.content.ToString();
        }

        public void NewRow()
        {
            this.content.AppendLine();
            this.isUpdateFirstField = true;
        }

        /// <summary>
        /// Writes value.ToString() with no quoting or escaping. A null value still writes the
        /// separator, which gives an empty cell.
        /// </summary>
        public void AddCell(object value)
        {
            if (!this.isUpdateFirstField) this.content.Append(';');
            this.isUpdateFirstField = false;
            if (value != null) this.content.Append(value.ToString());
        }

        /// <summary>
        /// Writes yesText or noText. A null value falls through to the object overload and gives an
        /// empty cell.
        /// </summary>
        public void AddCell(bool? value, string yesText, string noText)
        {
            if (value.HasValue) this.AddCell(value.Value ? yesText : noText);
            else this.AddCell(value);
        }
    }
}
