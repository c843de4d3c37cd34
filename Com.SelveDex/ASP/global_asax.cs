namespace ASP {
    
    
    /// <summary>
    /// The compiled form of ~/Global.asax (Inherits="Com.SelveDex.Global"), as ASP.NET generates it: the
    /// application class whose instance the pages reach through Context.ApplicationInstance.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::Com.SelveDex.Global {
        
        private static bool @__initialized;
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        public global_asax() {
            if ((global::ASP.global_asax.@__initialized == false)) {
                global::ASP.global_asax.@__initialized = true;
            }
        }
    }
}
