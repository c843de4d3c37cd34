// Strongly typed resource class of the web site's Errors.resx (Com.SelveDex.Errors).
namespace Com.SelveDex {
    
    /// <summary>
    /// Error texts of the data row selection page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class Errors {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Errors", typeof(Errors).Assembly);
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
        ///   Looks up a localized string similar to The user group is not defined as a class..
        /// </summary>
        internal static string UserGroupNotDefineAsEntity {
            get {
                return ResourceManager.GetString("UserGroupNotDefineAsEntity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The record cannot be opened..
        /// </summary>
        internal static string UnableToOpenRecord {
            get {
                return ResourceManager.GetString("UnableToOpenRecord", resourceCulture);
            }
        }
    }
}
