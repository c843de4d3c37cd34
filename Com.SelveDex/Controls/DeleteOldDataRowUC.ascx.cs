/*
 * A row holding a checkbox, a title and an integer input, which lets a page read whether the
 * option is on and its number.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex.Controls
{
    public partial class DeleteOldDataRowUC : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public String Title
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }

        public Boolean Checked
        {
            get { return this.chb.Checked; }
            set { this.chb.Checked = value; }
        }

        public Int32 Value
        {
            get 
            {
                // An empty input falls back to the IntegerItem's MinValue, and to 5 if that is
                // also null; for example, an empty input with MinValue 1 returns 1.
                Int32? value = this.iiValue.GetDataAsInteger();
                return value ?? this.iiValue.MinValue ?? 5;
            }
            set { this.iiValue.SetData(value); }
        }
    }
}
