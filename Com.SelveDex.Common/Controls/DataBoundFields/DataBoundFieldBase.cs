/*
 * A BoundField column that binds to the MainText field unless reassigned, and keeps an integer
 * ColumnId in view state so it survives postbacks.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
    public class DataBoundFieldBase : BoundField
    {
        public DataBoundFieldBase()
        {
            DataField = "MainText";
        }

        public int ColumnId
        {
            get
            {
                object val = ViewState["ColumnId"];
                if (val != null)
                    return (int)val;
                // The getter returns -1 when no id has ever been set.
                return -1;
            }
            set { ViewState["ColumnId"] = value; }
        }
    }
}
