/*
 * Grid column that shows a row's short description for the class held in ClassDefId.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCShortDescriptionBoundField : DataBoundFieldBase
  {
    public DCShortDescriptionBoundField()
      : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;

      // When the row's parent is a different class, the description is built for ClassDefId by
      // GetShortDescription. Otherwise the row's own ShortDescription is used.
      if (row.ParentId != ClassDefId)
        return row.GetShortDescription(ClassDefId, false);

      return row.ShortDescription;
    }

    /// <summary>
    /// Aby se formatovalo
    /// </summary>
    public int ClassDefId
    {
      // Must be set before binding, because reading it unset unboxes null and throws.
      get { return (int)ViewState["ClassDefId"]; }
      set { ViewState["ClassDefId"] = value; }
    }
  }
}
