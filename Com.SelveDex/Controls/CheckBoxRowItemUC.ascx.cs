/*
 * User control for one row made of a title and two checkboxes. It also keeps a column class
 * definition id in view state.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public partial class CheckBoxRowItemUC : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public string Title
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }

        public bool Mandatory
        {
            get { return this.chb.Mandatory; }
            set { this.title.Mandatory = value; }
        }

        public bool Checked
        {
            // Checked is backed by chb and Checked2 by chb2.
            get { return this.chb.GetDataAsBool(); }
            set { this.chb.SetData(value); }
        }

        public bool Checked2
        {
            get { return this.chb2.GetDataAsBool(); }
            set { this.chb2.SetData(value); }
        }

        public int ColumnClassDefId
        {
            // Reading before any value is set throws, because a missing view-state entry cannot be
            // unboxed to int.
            get { return (int)this.ViewState["ccdefid"]; }
            set { this.ViewState["ccdefid"] = value; }
        }
    }
}
