/*
 * Declares a control class with no members of its own, so rendering, state and event handling all
 * come from the base control it extends.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Utils;
using Com.SelveDex.Common.Utils.DB;
using Com.SelveDex.Common.DataAccess;
using Com.SelveDex.Common.Exceptions;
using Com.SelveDex.Common.Controls.Items;

using Com.SelveDex.Entities;

/// <summary>
/// Any change in behaviour belongs in the base class.
/// </summary>
public class controls_notificationsetuc_ascx : Com.SelveDex.Controls.NotificationSetUC
{
}
