using System;
using System.Web;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    /// <summary>
    /// The error page (~/Error.aspx) shows the message it is given: the one a master page hands on with
    /// Server.Transfer in the request items, else the one of the address (Global.Application_Error's Url).
    /// </summary>
    public partial class Error
    {
        protected Label lError;

        protected void Page_Load(object sender, EventArgs e)
        {
            string message = HttpContext.Current.Items[HttpContextItemName.LoadPageException] as string;
            if (string.IsNullOrEmpty(message))
            {
                message = this.Request.QueryString[Constant.ParameterNameUrl];
            }
            if (!string.IsNullOrEmpty(message))
            {
                // The message may have several lines, each shown on its own row.
                this.lError.Text = HttpUtility.HtmlEncode(message).Replace("\r\n", "\n").Replace("\n", "<br />");
            }
        }
    }
}
