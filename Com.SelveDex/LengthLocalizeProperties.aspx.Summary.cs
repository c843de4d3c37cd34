using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Controls;
using Com.SelveDex.Common;

namespace Com.SelveDex
{
    /// <summary>
    /// Nastavení délek lokalizovaných polí.
    /// </summary>
    public partial class LengthLocalizeProperties : PageBase
    {

        
    } // LengthLocalizeProperties

} // namespace Com.SelveDex
