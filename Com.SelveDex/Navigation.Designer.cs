// Strongly typed resource class of the web site's Navigation.resx (Com.SelveDex.Navigation).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the navigation buttons of the automatic time operation pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class Navigation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Navigation", typeof(Navigation).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to the class.
        /// </summary>
        internal static string BackToClass {
            get {
                return ResourceManager.GetString("BackToClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to the query.
        /// </summary>
        internal static string BackToQuery {
            get {
                return ResourceManager.GetString("BackToQuery", resourceCulture);
            }
        }
    }
}
