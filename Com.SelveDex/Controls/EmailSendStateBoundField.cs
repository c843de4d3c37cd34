/*
 * Narrow, centred grid column that shows a status icon for each EmailMessage row. Rows whose
 * message has a linked error log get the small error icon, and all other rows get the small green
 * arrow icon.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public sealed class EmailSendStateBoundField : BoundField
    {
        public EmailSendStateBoundField()
            : base()
        {
            this.HtmlEncode = false;
            // DataField is set to Id, but GetValue reads the whole row item and does not use that
            // field.
            this.DataField = "Id";
            this.ItemStyle.Width = Unit.Pixel(30);
            this.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        protected override object GetValue(Control controlContainer)
        {
            EmailMessage email = (EmailMessage)((GridViewRow)controlContainer).DataItem;
            if (email.ErrorLogId.HasValue)
            {
                return "<img src=\"" + IconPath.ErrorSmall + "\">";
            }
            else
            {
                return "<img src=\"" + IconPath.ArrowRightGreenSmall + "\">";
            }
        }
    }
}
