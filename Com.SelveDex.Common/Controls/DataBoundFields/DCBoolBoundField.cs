/*
 * Grid column that shows the bound DataRow's boolean value for ColumnId as text, through
 * GetBooleanAsString.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCBoolBoundField : DataBoundFieldBase
  {
    public DCBoolBoundField() : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetBooleanAsString(ColumnId);
    }
  }
}
