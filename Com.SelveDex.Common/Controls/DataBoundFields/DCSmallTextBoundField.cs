/*
 * Grid column that shows the bound DataRow's small text value for ColumnId as a string, through
 * GetSmallTextAsString.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCSmallTextBoundField : DataBoundFieldBase
  {
    public DCSmallTextBoundField() : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetSmallTextAsString(ColumnId);
    }
  }
}
