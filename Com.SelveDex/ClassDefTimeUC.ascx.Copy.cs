/*
 * Declares a user control class with no members of its own, so all its behaviour comes from the
 * base control it extends.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Utils.IO;
using Com.SelveDex.Common.Utils;
using Com.SelveDex.Entities;
using Com.SelveDex.Common.Utils.DB;
using Com.SelveDex.Common.Exceptions;
using System.Security.Cryptography.X509Certificates;
using Com.SelveDex.Utils;

using Com.SelveDex.Common.Controls.Items;

/// <summary>
/// To change behaviour, edit the base control rather than this class.
/// </summary>
public class controls_classdeftimeuc_ascx : Com.SelveDex.Controls.ClassDefTimeUC
{
}
