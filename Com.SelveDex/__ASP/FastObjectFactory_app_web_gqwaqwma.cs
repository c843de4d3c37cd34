/*
 * Factory holder with seventeen private static methods, one per page class, each returning a new
 * instance typed as object. The private constructor means no instance of the holder is created, so
 * the methods are its only use.
 */
#pragma warning disable 1591

namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_gqwaqwma {
        
        /// <summary>
        /// Private and empty, so code outside the class cannot create an instance.
        /// </summary>
        private FastObjectFactory_app_web_gqwaqwma() {
        }
        
        /// <summary>
        /// Each method calls its page's parameterless constructor directly and returns the result
        /// as object, leaving the caller to cast it.
        /// </summary>
        private static object Create_ASP_persondeputies_aspx() {
            return new ASP.persondeputies_aspx();
        }
        
        private static object Create_ASP_quickfilterdetail_aspx() {
            return new ASP.quickfilterdetail_aspx();
        }
        
        private static object Create_ASP_appevents_aspx() {
            return new ASP.appevents_aspx();
        }
        
        private static object Create_ASP_queries_aspx() {
            return new ASP.queries_aspx();
        }
        
        /// <summary>
        /// The first call runs the documentationdetail_aspx constructor's one-time dependency
        /// setup, and later calls reuse the stored list.
        /// </summary>
        private static object Create_ASP_documentationdetail_aspx() {
            return new ASP.documentationdetail_aspx();
        }
        
        private static object Create_ASP_objectreference_aspx() {
            return new ASP.objectreference_aspx();
        }
        
        private static object Create_ASP_localizetexts_aspx() {
            return new ASP.localizetexts_aspx();
        }
        
        private static object Create_ASP_useruseddetail_aspx() {
            return new ASP.useruseddetail_aspx();
        }
        
        private static object Create_ASP_exports_aspx() {
            return new ASP.exports_aspx();
        }
        
        private static object Create_ASP_wfseqrundetail_aspx() {
            return new ASP.wfseqrundetail_aspx();
        }
        
        private static object Create_ASP_roles_aspx() {
            return new ASP.roles_aspx();
        }
        
        private static object Create_ASP_dataschemedetail_aspx() {
            return new ASP.dataschemedetail_aspx();
        }
        
        private static object Create_ASP_infolinkssourcedata_aspx() {
            return new ASP.infolinkssourcedata_aspx();
        }
        
        private static object Create_ASP_jobstimeplan_aspx() {
            return new ASP.jobstimeplan_aspx();
        }
        
        private static object Create_ASP_controloperations_aspx() {
            return new ASP.controloperations_aspx();
        }
        
        private static object Create_ASP_jobruns_aspx() {
            return new ASP.jobruns_aspx();
        }
        
        private static object Create_ASP_wfseqdetail_aspx() {
            return new ASP.wfseqdetail_aspx();
        }
    }
}

#pragma warning restore 1591
