/*
 * Grid column that shows the bound DataRow's text value for ColumnId unchanged, through GetText.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCMiddleTextBoundField : DataBoundFieldBase
  {
    public DCMiddleTextBoundField()
      : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetText(ColumnId);
    }
  }
}
