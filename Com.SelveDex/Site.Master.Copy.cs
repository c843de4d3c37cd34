/*
 * Declares a master page class with no members of its own, so every property, event and rendering
 * step comes from the base class it extends.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Utils;
using Com.SelveDex;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Entities;
using Com.SelveDex.Security;
using Com.SelveDex.Utils.Localization;
using Com.SelveDex.Utils;
using Com.SelveDex.Bl;
using System.Web.Configuration;

using Com.SelveDex.Common.Controls.Buttons;

public class site_master : Com.SelveDex.SiteBase
{
}
