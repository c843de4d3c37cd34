using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using System.Web.Security;
using Com.SelveDex.Common;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex {
    public partial class DataSchemes : PageBase {}
}
