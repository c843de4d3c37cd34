// Strongly typed resource class of the site's App_GlobalResources (Resources.Language), over the embedded Language.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.Language.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Language() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Language", typeof(Language).Assembly);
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
        ///   Looks up a localized string similar to {0} items updated..
        /// </summary>
        internal static string Items_updated {
            get {
                return ResourceManager.GetString("Items_updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No file is selected..
        /// </summary>
        internal static string LocalizeTexts_file_is_not_selected {
            get {
                return ResourceManager.GetString("LocalizeTexts_file_is_not_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The texts were imported..
        /// </summary>
        internal static string LocalizeTexts_import_ok {
            get {
                return ResourceManager.GetString("LocalizeTexts_import_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nothing to update..
        /// </summary>
        internal static string Nothing_to_update {
            get {
                return ResourceManager.GetString("Nothing_to_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web interface.
        /// </summary>
        internal static string Web_interface {
            get {
                return ResourceManager.GetString("Web_interface", resourceCulture);
            }
        }
    }
}
