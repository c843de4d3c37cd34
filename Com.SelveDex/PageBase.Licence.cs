using System.Linq;
using System.Web;
using Com.SelveDex.Common;

namespace Com.SelveDex
{
    /// <summary>
    /// The licence checks of the pages: a part of the application that needs a licence runs only
    /// on a server that the licence server (NecoPro) names.
    /// </summary>
    public partial class PageBase
    {
        private static bool IsLicensedServer()
        {
            return NecoPro.Servers.Contains(HttpContext.Current.Server.MachineName.ToLower());
        }

        /// <summary>
        /// Ends the page with AccessDenied.aspx when the server has no licence.
        /// </summary>
        public void CheckLicence()
        {
            if (!IsLicensedServer())
            {
                RedirectToAccessDenied(Resources.Error.FikoSizeServerNotWork);
            }
        }

        /// <summary>
        /// Shows the missing licence in the info panel; the page itself still loads.
        /// </summary>
        public static void LoadNoLicence()
        {
            if (!IsLicensedServer())
            {
                ShowInfoPanel(Resources.Error.FikoSizeServerNotWork);
            }
        }

        /// <summary>
        /// Warns that the chosen model's parts that need a licence won't run on this server.
        /// </summary>
        public static void TrySetWarningNoLicenceForModel(int? modelId)
        {
            if (modelId.HasValue && !IsLicensedServer())
            {
                ShowInfoPanel(Resources.Error.FikoSizeServerNotWork);
            }
        }
    }
}
