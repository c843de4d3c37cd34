using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    #region Script Events

    #endregion
}
