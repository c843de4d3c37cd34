using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex {
    public partial class Error : PageBase {}
}
