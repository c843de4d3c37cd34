/*
 * Prepares the password-recovery page behind the same forms-authentication and login-setting guard
 * as password change. It then takes the sender address of the recovery mail from the e-mail
 * settings and clears the selection of all four main navigation tabs.
 */
using Com.SelveDex.Common.BusinessLayers;
using System;

namespace Com.SelveDex
{
    public partial class PasswordRecovery : SitePageBase
    {
        protected System.Web.UI.WebControls.PasswordRecovery passwordRecovery;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (BL.Instance.AppSettings.AuthenticationMode != System.Web.Configuration.AuthenticationMode.Forms || !Com.SelveDex.Properties.Settings.Default.EnableLogins)
            {
                RedirectToDefaultPage();
            }
            passwordRecovery.MailDefinition.From = BL.Instance.Email.EmailFrom;
            this.TabApp.SetSelectedTabNone();
            this.TabPlan.SetSelectedTabNone();
            this.TabTimeSheet.SetSelectedTabNone();
            this.TabReport.SetSelectedTabNone();
        }
    }
}
