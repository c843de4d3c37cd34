/*
 * An editor for one date column that pairs a from-date and a to-date input with a delete checkbox
 * and a title link to the column's change history. SetColumn stores the column in ViewState and
 * sets both inputs to the column's date type. SetTitle reads that stored column, so SetColumn must
 * have run first, either in this request or on an earlier postback.
 */
using System;
using System.Data;
using System.Linq;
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
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls;

namespace Com.SelveDex.Controls
{
    public partial class DateCorrectUC : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        private ColumnClassDef m_columnClassDef
        {
            get { return (ColumnClassDef)this.ViewState["_m_columnClassDef"]; }
            set { this.ViewState["_m_columnClassDef"] = value; }
        }

        public void SetColumn(ColumnClassDef col)
        {
            m_columnClassDef = col;
            this.dFrom.DateTimeType = (DateTimeType)col.DateTimeType;
            this.dTo.DateTimeType = (DateTimeType)col.DateTimeType;
        }

        public void SetTitle(String shortDescription, int id)
        {
            // The id comes first, followed by the HTML-encoded description in brackets. With id 42
            // and column parent 5, the link is "DataChanges.aspx?CoId=5&SDaId=42".
            this.lSD.Text = String.Format("<SPAN class=dataCellSpan>{0}</SPAN>&nbsp;<SPAN class=dataCellDescription>[{1}]</SPAN>", id, HttpUtility.HtmlEncode(shortDescription));
            this.lSD.NavigateUrl = "DataChanges.aspx?CoId=" + this.m_columnClassDef.ParentId + "&SDaId=" + id;
        }

        /// <summary>
        /// Vrati hodnotu hodnoty from nebo to
        /// </summary>
        /// <param name="fromTo">true pro od, false pro do.</param>
        public Object GetData(Boolean fromTo)
        {
            // true selects the from input and false selects the to input; SetData uses the same
            // convention.
            if (!fromTo)
            {
                return this.dTo.GetData();
            }
            return this.dFrom.GetData();
        }

        /// <summary>
        /// Nastavi data do controlu
        /// </summary>
        /// <param name="fromTo">true pro od, false pro do.</param>
        public void SetData(Boolean fromTo, Object value)
        {
            if (fromTo)
            {
                this.dFrom.SetData(value);
            }
            else
            {
                this.dTo.SetData(value);
            }
        }

        public bool Deleted
        {
            get { return this.chbDel.Checked; }
            set { this.chbDel.Checked = value; }
        }
    }
}
