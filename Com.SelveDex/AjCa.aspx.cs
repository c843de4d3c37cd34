/*
 * Handles a small form post sent by client script. It returns no page markup: for a logged-in user
 * whose posted method is the show-menu state change, it saves the menu visibility setting, and
 * then it ends the response.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public partial class AjCa : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Response.Clear(); // pro jistotu, aby to nevystalo

            int? loginUserId = AppObject.LoginUserId;
            // Requests without a logged-in user change nothing and get the same empty response.
            if (loginUserId != null)
            {
                // pouze prihlaseny uzivatel muze provadet
                var method = Request.Form[FormStr.Method];
                if (method == JsMethodsStr.MethodChangeStateShowMenu)
                {
                    // zmena atributu show menu
                    var showMenu = Request.Form[Str.Value];
                    // Any posted value other than "0", a missing one (null) included, counts as
                    // showing the menu.
                    bool isShowMenu = showMenu != "0";
                    BL.Instance.PersonSetting.SaveShowMenu(loginUserId.Value, isShowMenu);
                }
            }

            // Response.End stops processing here, so no page output follows.
            this.Response.End();
        }
    }
}
