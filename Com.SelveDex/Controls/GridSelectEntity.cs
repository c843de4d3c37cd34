/*
 * Grid for picking EntityInfo items. For each data row, the hyperlink in the second cell is
 * pointed at the data object detail page, carrying the entity's id and its display name. In
 * multi-select mode, the checkbox in the first cell is enabled and the cell is tagged with data-id
 * and data-displayname attributes holding the entity's id and display name.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;

namespace Com.SelveDex.Controls
{
    public sealed class GridSelectEntity : GridViewFce
    {
        private bool multiSelect;

        public GridSelectEntity()
            : base()
        {
            this.RowDataBound += new GridViewRowEventHandler(NewGridView_RowDataBound);
        }

        public bool MultiSelect
        {
            get { return this.multiSelect; }
            set { this.multiSelect = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Column 0 holds the selection checkbox and is shown only when MultiSelect is true.
            Columns[0].Visible = this.MultiSelect;

            base.OnLoad(e);
        }

        private void NewGridView_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (!this.DesignMode && e.Row.RowType == DataControlRowType.DataRow)
            {
                EntityInfo dataItem = (EntityInfo)e.Row.DataItem;
                if (e.Row.Cells[1].Controls.Count > 0)
                {
                    HyperLink hlFCE = (HyperLink)e.Row.Cells[1].Controls[0];
                    // Closing span tags are removed and the highlight class is swapped, so <span
                    // class="boldec">ab</span>c becomes <span class="simplesearchHighlight">abc.
                    hlFCE.NavigateUrl = String.Format("~/Backoffice/DataObjectDetail.aspx?Id={0}&SearchSimpleObjectsText={1}", dataItem.Id, dataItem.DisplayName.Replace("</span>", string.Empty).Replace("<span class=\"boldec\">", "<span class=\"simplesearchHighlight\">"));
                }

                if (MultiSelect)
                {
                    ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;
                    e.Row.Cells[0].Attributes.Add("data-id", dataItem.Id.ToString());
                    e.Row.Cells[0].Attributes.Add("data-displayname", dataItem.DisplayName);
                }
            }
        }
    }
}
