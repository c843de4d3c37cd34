using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    /// <summary>
    /// Sign-in page of forms authentication. The Login control checks the name and password; the
    /// page refuses a locked account and offers the password recovery link.
    /// </summary>
    public class Login : PageBase
    {
        protected System.Web.UI.WebControls.Login login;
        protected Localize RecoveryPassHyperText;
        protected Localize RecoveryPassHyperLinkLink;
        protected HyperLink RecoveryPassHyperLink;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Without forms authentication or with sign-in switched off, the page has nothing to
            // offer and the user goes to the start page, as on the password recovery page.
            if (BL.Instance.AppSettings.AuthenticationMode != System.Web.Configuration.AuthenticationMode.Forms || !Com.SelveDex.Properties.Settings.Default.EnableLogins)
            {
                RedirectToDefaultPage();
            }
        }

        protected void login_LoggingIn(object sender, LoginCancelEventArgs e)
        {
            // A locked account is refused before its password is checked, with the login's
            // failure text in the info panel.
            if (BL.Instance.Person.IsLock(login.UserName))
            {
                e.Cancel = true;
                InfoPanel.SetError(login.FailureText);
            }
        }
    }
}
