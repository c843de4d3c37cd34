// Strongly typed resource class of the web site's ControllerResources.resx (Com.SelveDex.ControllerResources).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the job pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ControllerResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ControllerResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.ControllerResources", typeof(ControllerResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The log record does not exist..
        /// </summary>
        internal static string DetailHistItemNotExists {
            get {
                return ResourceManager().GetString("DetailHistItemNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job does not exist..
        /// </summary>
        internal static string DetailJobNotExists {
            get {
                return ResourceManager().GetString("DetailJobNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role and an operation..
        /// </summary>
        internal static string JobNoRoleOrOperationSelected {
            get {
                return ResourceManager().GetString("JobNoRoleOrOperationSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job.
        /// </summary>
        internal static string JobTitle {
            get {
                return ResourceManager().GetString("JobTitle", resourceCulture);
            }
        }
    }
}
