// Strongly typed resource class of the site's App_GlobalResources (Resources.Forms.Loader), over the embedded FormsLoader.resx.
namespace Resources.Forms {
    
    /// <summary>
    /// The texts of Resources.Forms.Loader.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Loader {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Loader() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Forms.Loader", typeof(Loader).Assembly);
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
        ///   Looks up a localized string similar to The automatic time operation was not found..
        /// </summary>
        internal static string AutomaticTimeOperationNotFound {
            get {
                return ResourceManager.GetString("AutomaticTimeOperationNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The automatic time operation run was not found..
        /// </summary>
        internal static string AutomaticTimeOperationRunNotFound {
            get {
                return ResourceManager.GetString("AutomaticTimeOperationRunNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic time operations of the query.
        /// </summary>
        internal static string AutomaticTimeOperationsQueryTitle {
            get {
                return ResourceManager.GetString("AutomaticTimeOperationsQueryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic time operations of the class.
        /// </summary>
        internal static string AutomaticTimeOperationsTitle {
            get {
                return ResourceManager.GetString("AutomaticTimeOperationsTitle", resourceCulture);
            }
        }
    }
}
