/*
 * Grid column that shows the bound DataRow's GUID value for ColumnId as text, through
 * GetGuidAsString.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCGuidBoundField : DataBoundFieldBase
  {
    public DCGuidBoundField() : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetGuidAsString(ColumnId);
    }
  }
}
