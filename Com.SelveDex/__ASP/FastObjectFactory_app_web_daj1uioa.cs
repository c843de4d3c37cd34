/*
 * Holds static methods that each construct one new ASP user-control instance and return it typed
 * as object; the class keeps no state between calls.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;


    /// <summary>
    /// FastObjectFactory_app_web_daj1uioa class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_daj1uioa {

        /// <summary>
        /// The private constructor blocks construction from outside the class, so its static
        /// methods are called without an instance.
        /// </summary>
        private FastObjectFactory_app_web_daj1uioa() {
        }

        /// <summary>
        /// Returns a fresh person-details control on each call.
        /// </summary>
        private static object Create_ASP_controls_items_personinfoitemsuc_ascx() {
            ASP.controls_items_personinfoitemsuc_ascx @__obj;
            @__obj = new ASP.controls_items_personinfoitemsuc_ascx();
            return @__obj;
        }

        /// <summary>
        /// Returns a new archive-audit control on each call; its constructor only sets the virtual
        /// path, and the child tree is built later in FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_controls_items_archiveaudititemuc_ascx() {
            ASP.controls_items_archiveaudititemuc_ascx @__obj;
            @__obj = new ASP.controls_items_archiveaudititemuc_ascx();
            return @__obj;
        }
    }
}
