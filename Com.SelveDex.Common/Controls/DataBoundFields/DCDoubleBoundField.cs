/*
 * Right-aligned grid column that shows a row's double value through GetDoubleAsString, with the
 * optional FormatValue.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCDoubleBoundField : DataBoundFieldBase
  {
    public DCDoubleBoundField()
      : base()
    {
      ItemStyle.HorizontalAlign = HorizontalAlign.Right;
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetDoubleAsString(ColumnId, FormatValue);
    }

    /// <summary>
    /// Formátovací ľtring s cislem
    /// </summary>
    public string FormatValue
    {
      // Returns null when never set, and the null is passed on unchanged to GetDoubleAsString.
      get { return (string)ViewState["FormatValue"]; }
      set { ViewState["FormatValue"] = value; }
    }
  }
}
