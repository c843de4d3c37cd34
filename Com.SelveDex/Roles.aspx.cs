/*
 * Role list page that sets up the toolbar and client scripts and gives the grid the last role id
 * shown by the detail page. The stored id is cleared right after it is read, so it affects only
 * the first load after returning.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class Roles : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.InitToolbar();

            if (this.InitScript("Roles", ErrorLogSourceObjectType.SystemPageScriptRole, null, 0, ScriptBlockType.Roles))
            {
                RunScriptFunction(Consts.CNClientScriptSetFocusFirstEditControl);
            }
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Role);
            AppObject.SetLastShowObjectId(LastShowObjectType.Role, null);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The grid focus script is requested on every request, postbacks included, after the
            // base pre-render.
            RunScriptFunction(Consts.CNClientScriptSetFocusToGridViewDefaultEditControl);
        }
    }
}
