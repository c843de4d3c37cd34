using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Bl;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Columns;
using Com.SelveDex.Common.Controls.Filters;
using Com.SelveDex.Common.DataAccess;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Exceptions;
using Com.SelveDex.Controls.Columns;
using Com.SelveDex.Entities;
using Com.SelveDex.Utils;
using Com.SelveDex.Common.Utils;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Utils.DB;
using Com.SelveDex.Utils.ScriptsService;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls.Dns;

/// <summary>
/// Empty subclass of ClassDefDetail, so the page's events (entityForm_CreateBL,
/// ModelId_SelectedIndexChanged, addNewRole_Click, gvRoles_RowDeleting and the rest) must exist as
/// accessible members on the base type for the markup wiring to bind.
/// </summary>
public class classdefdetail_aspx : Com.SelveDex.ClassDefDetail
{
}
