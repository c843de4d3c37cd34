/*
 * Grid column that shows a row's long text through GetLongTextAsString, limited by MaxLength.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCLongTextBoundField : DataBoundFieldBase
  {
    public DCLongTextBoundField() : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return row.GetLongTextAsString(ColumnId, MaxLength);
    }

    public int MaxLength
    {
      get
      {
        object obj = ViewState["MaxLength"];
        // Defaults to 100 when never set.
        return obj == null ? 100 : (int)obj;
      }
      set { ViewState["MaxLength"] = value; }
    }
  }
}
