/*
 * Grid column that shows a row's date-time value. It uses FormatValue when one is set and
 * otherwise the DateTimeType display mode.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCDateTimeBoundField : DataBoundFieldBase
  {
    public DCDateTimeBoundField()
      : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      // An empty or null FormatValue falls back to DateTimeType; a set format always wins over the
      // mode.
      if (string.IsNullOrEmpty(FormatValue))
        return row.GetDateTimeAsString(ColumnId, DateTimeType);
      else
        return row.GetDateTimeAsString(ColumnId, FormatValue);
    }

    /// <summary>
    /// Zda vypisovat klasické datum a cas s uľivatelem, nebo v relativní podobě (vchera, predevcírem..)
    /// </summary>
    public DateTimeType DateTimeType
    {
      // Returns the enum's default value when never set.
      get { object value = ViewState["DateTimeType"]; return value == null ? default(DateTimeType) : (DateTimeType)value; }
      set { ViewState["DateTimeType"] = value; }
    }

    public string FormatValue
    {
        get { return (string)ViewState["FormatValue"]; }
        set { ViewState["FormatValue"] = value; }
    }
  }
}
