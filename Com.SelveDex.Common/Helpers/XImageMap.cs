using System;
using System.Text;
using System.Web;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Image map over an image cut into a grid of rows and columns: each cell may get a link and a
    /// title, and GetHtml writes the map element with one rectangular area per linked cell.
    /// </summary>
    public class XImageMap
    {
        private readonly int rows;
        private readonly int columns;
        private readonly string[,] hrefs;
        private readonly string[,] titles;

        public XImageMap(int rows, int columns)
        {
            if (rows < 1 || columns < 1)
            {
                throw new ArgumentOutOfRangeException(rows < 1 ? "rows" : "columns");
            }
            this.rows = rows;
            this.columns = columns;
            this.hrefs = new string[rows, columns];
            this.titles = new string[rows, columns];
        }

        public int Rows { get { return rows; } }

        public int Columns { get { return columns; } }

        /// <summary>
        /// Sets the link and the title of a cell; row and column count from 0.
        /// </summary>
        public void SetArea(int row, int column, string href, string title)
        {
            hrefs[row, column] = href;
            titles[row, column] = title;
        }

        /// <summary>
        /// The map element for an image of the given size in pixels.
        /// </summary>
        public string GetHtml(string name, int width, int height)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<map name=\"").Append(HttpUtility.HtmlAttributeEncode(name)).Append("\">");
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    if (String.IsNullOrEmpty(hrefs[r, c]))
                    {
                        continue;
                    }
                    int x1 = c * width / columns;
                    int y1 = r * height / rows;
                    int x2 = (c + 1) * width / columns;
                    int y2 = (r + 1) * height / rows;
                    sb.Append("<area shape=\"rect\" coords=\"")
                      .Append(x1).Append(',').Append(y1).Append(',').Append(x2).Append(',').Append(y2)
                      .Append("\" href=\"").Append(HttpUtility.HtmlAttributeEncode(hrefs[r, c])).Append('"');
                    if (!String.IsNullOrEmpty(titles[r, c]))
                    {
                        sb.Append(" title=\"").Append(HttpUtility.HtmlAttributeEncode(titles[r, c])).Append('"')
                          .Append(" alt=\"").Append(HttpUtility.HtmlAttributeEncode(titles[r, c])).Append('"');
                    }
                    sb.Append(" />");
                }
            }
            sb.Append("</map>");
            return sb.ToString();
        }
    }
}
