/*
 * Holds one private static factory method for each of eight page classes, each returning a new
 * instance typed as object. With a private constructor and private members, none of them can be
 * called from other code by name, only from inside the class or through reflection.
 */
namespace __ASP {
    using System.Web.Security;
    using System.Web;
    using System.Security.Principal;
    using System.Web.Profile;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_iiuchpwm {
        

        private FastObjectFactory_app_web_iiuchpwm() {
        }

        /// <summary>
        /// Each Create_ method calls the page's public parameterless constructor, so its one-time
        /// static setup runs on the first call.
        /// </summary>
        private static object Create_ASP_dataparameterssourcedata_aspx() {
            return new ASP.dataparameterssourcedata_aspx();
        }

        private static object Create_ASP_modeldetail_aspx() {
            return new ASP.modeldetail_aspx();
        }

        private static object Create_ASP_scriptcalldetail_aspx() {
            return new ASP.scriptcalldetail_aspx();
        }

        private static object Create_ASP_modelobjectroles_aspx() {
            return new ASP.modelobjectroles_aspx();
        }

        private static object Create_ASP_dataparameters_aspx() {
            return new ASP.dataparameters_aspx();
        }

        private static object Create_ASP_reports_aspx() {
            return new ASP.reports_aspx();
        }

        private static object Create_ASP_selectimage_aspx() {
            return new ASP.selectimage_aspx();
        }

        private static object Create_ASP_modelscripts_aspx() {
            return new ASP.modelscripts_aspx();
        }
    }
}
