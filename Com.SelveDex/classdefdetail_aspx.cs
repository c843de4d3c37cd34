/*
 * Declares a page class with no members of its own, so everything the page does comes from the
 * base page class it extends.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls.Dns;

public class classdefdetail_aspx : Com.SelveDex.ClassDefDetail
{
}
