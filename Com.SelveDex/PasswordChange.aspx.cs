/*
 * Guards the password-change page: when the application does not use forms authentication, or
 * logins are switched off in the settings, the visitor is sent to the default page.
 */
using Com.SelveDex.Common.BusinessLayers;
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public class PasswordChange : PageBase
    {
        protected System.Web.UI.WebControls.Localize tipText1;
        protected System.Web.UI.WebControls.Localize tipText2;
        protected System.Web.UI.WebControls.ChangePassword ChangeUserPassword;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Either condition alone is enough to leave, so the page is usable only under forms
            // authentication with logins enabled.
            if (BL.Instance.AppSettings.AuthenticationMode != System.Web.Configuration.AuthenticationMode.Forms || !Com.SelveDex.Properties.Settings.Default.EnableLogins)
            {
                RedirectToDefaultPage();
            }
        }
    }
}
