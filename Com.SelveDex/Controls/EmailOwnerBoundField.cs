/*
 * Grid column that fills each EmailMessage row's cell with the value the email business layer
 * returns for the message's owner type and owner id.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public class EmailOwnerBoundField : BoundField
    {
        public EmailOwnerBoundField()
            : base()
        {
            // Encoding is off, so the returned value is written into the cell as it is.
            this.HtmlEncode = false;
        }

        protected override object GetValue(Control controlContainer)
        {
            EmailMessage email = (EmailMessage)((GridViewRow)controlContainer).DataItem;            
            return BL.Instance.Email.GetUrlAndTitle(email.OwnerType, email.OwnerId);
        }
    }
}
