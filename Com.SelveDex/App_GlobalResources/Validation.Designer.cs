// Strongly typed resource class of the site's App_GlobalResources (Resources.Validation), over the embedded Validation.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.Validation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Validation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Validation() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Validation", typeof(Validation).Assembly);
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
        ///   Looks up a localized string similar to The version is now active..
        /// </summary>
        internal static string ACTIVE_VERSION {
            get {
                return ResourceManager.GetString("ACTIVE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make this version active?.
        /// </summary>
        internal static string ACTIVE_VERSION_CONFIRM {
            get {
                return ResourceManager.GetString("ACTIVE_VERSION_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is the active version of the workflow..
        /// </summary>
        internal static string ACTIVE_WORKFLOW_NOTE {
            get {
                return ResourceManager.GetString("ACTIVE_WORKFLOW_NOTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this workflow?.
        /// </summary>
        internal static string CANNOT_from_DELETE {
            get {
                return ResourceManager.GetString("CANNOT_from_DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check at least one operation..
        /// </summary>
        internal static string CHECK_AT_LEAST_ONE_OPERATION {
            get {
                return ResourceManager.GetString("CHECK_AT_LEAST_ONE_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The version was duplicated..
        /// </summary>
        internal static string DUPLICATE_VERSION {
            get {
                return ResourceManager.GetString("DUPLICATE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The workflow {0} was duplicated..
        /// </summary>
        internal static string DUPLICATE_WORKFLOW {
            get {
                return ResourceManager.GetString("DUPLICATE_WORKFLOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version was created..
        /// </summary>
        internal static string NEW_VERSION {
            get {
                return ResourceManager.GetString("NEW_VERSION", resourceCulture);
            }
        }
    }
}
