/*
 * Id column for DataRow items that renders the row's FullId. It can render it as a link to a
 * detail page, and can also wrap it in a link that opens a context menu for the row. NavigateUrl,
 * IsClickable and ShowContextMenu are kept in view state, so they persist across postbacks, and
 * the two flags read as false until they are set. GetValue builds a format string and fills it
 * with FullId as {0} and Id as {1}.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class IdBoundField : BoundField
    {
        public IdBoundField()
            : base()
        {
            this.HtmlEncode = false;
            // GetValue fills the {0} placeholder in this URL with the row's FullId, not its Id.
            this.NavigateUrl = "~/Backoffice/DataObjectDetail.aspx?Id={0}";
            this.DataField = "Id";
            this.HeaderText = "Id";
            this.SortExpression = "Id";
            this.ItemStyle.Width = Unit.Pixel(40);
        }

        #region Properties

        public string NavigateUrl
        {
            get
            {
                return (System.String)this.ViewState["NavigateUrl"];
            }
            set
            {
                this.ViewState["NavigateUrl"] = value;
            }
        }

        public bool IsClickable
        {
            get 
            {
                var isClickable = this.ViewState["IsClickable"];
                return isClickable != null ? (bool)isClickable : false;
            }

            set
            {
                this.ViewState["IsClickable"] = value;
            }
        }

        public bool ShowContextMenu
        {
            get
            {
                var showContextMenu = this.ViewState["ShowContextMenu"];
                return showContextMenu != null ? (bool)showContextMenu : false;
            }

            set
            {
                this.ViewState["ShowContextMenu"] = value;
                this.ItemStyle.Width = Unit.Pixel(value ? 60 : 40);
                this.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            }
        }
        #endregion

        protected override object GetValue(Control controlContainer)
        {
            DataRow dataItem = (DataRow)((GridViewRow)controlContainer).DataItem;
            string output = IsClickable ? ("<a href=\"" + controlContainer.ResolveUrl(NavigateUrl) + "\">{0}</a>") : ("{0}");
            if (ShowContextMenu)
            {
                // For Id 12 with IsClickable false this yields <a href="#"
                // onclick="cmShow(event,'row-context-menu-12');" >{0}</a>, whose {0} the next line
                // replaces with FullId.
                output = "<a href=\"#\" onclick=\"cmShow(event,'row-context-menu-" + dataItem.Id + "');\" >" + output + "</a>";
            }
            return String.Format(output, dataItem.FullId, dataItem.Id);
        }
    }
}
