// Strongly typed resource class of the site's App_GlobalResources (Resources.Strings), over the embedded Strings.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.Strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Strings", typeof(Strings).Assembly);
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
        ///   Looks up a localized string similar to Column.
        /// </summary>
        internal static string ColumnNameLabelText {
            get {
                return ResourceManager.GetString("ColumnNameLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string ColumnTypeLabelText {
            get {
                return ResourceManager.GetString("ColumnTypeLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail.
        /// </summary>
        internal static string PersonColumnTypeEmailDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeEmailDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left on.
        /// </summary>
        internal static string PersonColumnTypeFiredDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeFiredDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full name.
        /// </summary>
        internal static string PersonColumnTypeFullNameDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeFullNameDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hired on.
        /// </summary>
        internal static string PersonColumnTypeHiredDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeHiredDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string PersonColumnTypeLoginDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeLoginDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string PersonColumnTypePhoneDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypePhoneDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string PersonColumnTypeStatusDisplayName {
            get {
                return ResourceManager.GetString("PersonColumnTypeStatusDisplayName", resourceCulture);
            }
        }
    }
}
