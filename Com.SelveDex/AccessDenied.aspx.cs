using Com.SelveDex.Common;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public partial class AccessDenied : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ((Site)Master).ProcessBehind(); // zpracovani zahlavi, menu na zaklade nastaveni aplikace
            ((Site)Master).ShowLoginCheck(); // kotrola, zda ma uzivatel zadat prihlasovaci jmeno a heslo

            ((Site)Master).CheckAccess(); // kontrola, zda uzivatel ma na tuto stranku pravo

            // The message is taken from the request items first, then the system message item, and
            // only then from the query string; only the query-string value is HTML-encoded before
            // it goes into the label.
            string errorMessage = (string)HttpContext.Current.Items[MessageStr.AccessDeniedPageErrorMessageStr];
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = (string)HttpContext.Current.Items[MessageStr.AccessDeniedPageSystemErrorMessageStr];
            }
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = HttpUtility.HtmlEncode(Request.QueryString[MessageStr.AccessDeniedPageErrorMessageStr]);
            }
            // With no message from any source the label keeps its markup text.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                lError.Text = StringLoc.Lg.AccessDeniedErrorMessage + errorMessage;
            }
        }
    }
}
