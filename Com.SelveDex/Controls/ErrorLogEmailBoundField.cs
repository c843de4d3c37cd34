/*
 * Grid column for ErrorLog rows. It renders a raw Detail link to the email page when the log has a
 * linked email, and an empty cell when it does not.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public class ErrorLogEmailBoundField : BoundField
    {
        public ErrorLogEmailBoundField()
            : base()
        {
            this.HtmlEncode = false;
            this.DataField = "Id";
        }

        protected override object GetValue(Control controlContainer)
        {
            Com.SelveDex.Common.Entities.ErrorLog email = (Com.SelveDex.Common.Entities.ErrorLog)((GridViewRow)controlContainer).DataItem;
            if (email.EmailId != null)
            {
                // For an EmailId of 42 this gives a link to Email.aspx?Id=42.
                return "<a href=\"Email.aspx?Id=" + email.EmailId.Value + "\">Detail</a>";
            }

            return null;
        }
    }
}
