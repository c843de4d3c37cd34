/*
 * Defines a user control that overrides framework initialization only to run the base
 * implementation, adding no behaviour.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Utils;
using Com.SelveDex.Utils;

public class controls_scriptsandstyles_ascx : System.Web.UI.UserControl
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
    }
}
