// Strongly typed resource class of the web site's Properties/Resources.resx.
namespace Com.SelveDex.Properties {
    
    /// <summary>
    /// The web site's own texts (Properties.Resources).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to ModelObjectRoles.aspx?ModelId=.
        /// </summary>
        internal static string TabModel {
            get {
                return ResourceManager.GetString("TabModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record {0} of {1}.
        /// </summary>
        internal static string msg_NavigationText {
            get {
                return ResourceManager.GetString("msg_NavigationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This field is required..
        /// </summary>
        internal static string msg_PropertyRequired {
            get {
                return ResourceManager.GetString("msg_PropertyRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded file.
        /// </summary>
        internal static string sourcetype_FileUpload {
            get {
                return ResourceManager.GetString("sourcetype_FileUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File on the server disk.
        /// </summary>
        internal static string sourcetype_FileDiskPath {
            get {
                return ResourceManager.GetString("sourcetype_FileDiskPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File at a URL.
        /// </summary>
        internal static string sourcetype_FileUrl {
            get {
                return ResourceManager.GetString("sourcetype_FileUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded file.
        /// </summary>
        internal static string sourcetype_0 {
            get {
                return ResourceManager.GetString("sourcetype_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File on the server disk.
        /// </summary>
        internal static string sourcetype_1 {
            get {
                return ResourceManager.GetString("sourcetype_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File at a URL.
        /// </summary>
        internal static string sourcetype_2 {
            get {
                return ResourceManager.GetString("sourcetype_2", resourceCulture);
            }
        }
    }
}
