/*
 * Declares a page derived from PageBase with no members of its own, so any behaviour comes from
 * the base.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Objects;
using Com.SelveDex.Common.Managers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public class GetFileContent : PageBase
    {


    }
}
