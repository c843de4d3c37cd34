/*
 * Grid column that shows a row's server image path as an img tag. The static GetDataString gives
 * the same markup to other callers.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCServerImageBoundField : DataBoundFieldBase
  {
    public DCServerImageBoundField()
      : base()
    {
      // The value is markup, so HtmlEncode stays off; the ServerImage class styles the cell.
      HtmlEncode = false;
      ItemStyle.CssClass = "ServerImage";
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return GetDataString(row, ColumnId);
    }

    public static string GetDataString(DataRow row, int columnId)
    {
      string serverImage = row.GetServerImage(columnId);
      // A null or empty path gives an empty cell. Otherwise the path is attribute-encoded inside
      // single quotes.
      if (!string.IsNullOrEmpty(serverImage))
        return "<img src='" + HttpUtility.HtmlAttributeEncode(serverImage) + "'/>";
      return string.Empty;
    }
  }
}
