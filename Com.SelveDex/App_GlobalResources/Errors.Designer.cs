// Strongly typed resource class of the site's App_GlobalResources (Resources.Errors), over the embedded Errors.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.Errors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Errors {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Errors() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Errors", typeof(Errors).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} '{1}' cannot be shown as an RSS feed..
        /// </summary>
        internal static string ClassDefIsNotSupportedRss {
            get {
                return ResourceManager.GetString("ClassDefIsNotSupportedRss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The class or query was not found..
        /// </summary>
        internal static string ClassDefOrQueryNotFound {
            get {
                return ResourceManager.GetString("ClassDefOrQueryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role does not exist..
        /// </summary>
        internal static string ROLE_NOT_EXISTS {
            get {
                return ResourceManager.GetString("ROLE_NOT_EXISTS", resourceCulture);
            }
        }
    }
}
