/*
 * Grid column that turns a class-definition id stored in the row into that class's name, looked up
 * through the ClassDef business layer.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCClassDefBoundField : DataBoundFieldBase
  {
    public DCClassDefBoundField() : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      int? classId = row.GetClassDef(ColumnId);
      // An id with no matching class yields a marker instead of a name, so id 42 gives "! 42 !". A
      // row without an id gives an empty string.
      if (classId.HasValue)
      {
        ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(classId);
        if (cd != null)
          return BusinessLayerRegistry.Instance.ClassDef.GetById(classId).Name;
        else
          return "! " + classId.Value + " !";
      }
      else
        return string.Empty;
    }
  }
}
