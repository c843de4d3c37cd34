/*
 * Before rendering, emits two script tags: one sets a global AppLocalize variable, and one loads
 * app.js.
 */
using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls {
    public class ScriptsAndStyles : System.Web.UI.UserControl {
        protected System.Web.UI.WebControls.Literal jsLocalize;
        protected System.Web.UI.WebControls.Literal ljs;

        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);

            // Apostrophes are backslash-escaped, then the name is URL-escaped for the query
            // string; it is empty when nobody is logged in.
            String usrName = AppObject.LoginUser == null ? String.Empty : Uri.EscapeDataString(AppObject.LoginUser.FullName.Replace("'", "\\'"));
            jsLocalize.Text = "<script type=\"text/javascript\">var AppLocalize='"+AppObject.ActualLocalize+"';</script>";
            // The URL carries the assembly version, a lowercase "true"/"false" mobile flag, the
            // user id (0 when none), the name, both locale forms and the environment.
            ljs.Text = string.Format(@"<script type=""text/javascript"" src=""/webres/js/app.js?ver={0}&mobile={1}&uId={2}&uNm='{3}'&loc='{4}'&sLoc='{5}'&evi={6}""></script>", BL.Instance.AppSettings.WebAssemblyVersion, AppObject.ShowForMobileClient.ToString().ToLower(), AppObject.LoginUserId ?? 0, usrName, AppObject.ActualLocalize, AppObject.ActualShortLocalize, AppObject.Environment.ToString());
        }
    }
}
