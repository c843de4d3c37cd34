// Strongly typed resource class of the web site's TextView.resx (Com.SelveDex.TextView).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the user usage report.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class TextView {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.TextView", typeof(TextView).Assembly);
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
        ///   Looks up a localized string similar to Select a user..
        /// </summary>
        internal static string User_NotSelected {
            get {
                return ResourceManager.GetString("User_NotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: {1}.
        /// </summary>
        internal static string User_Used {
            get {
                return ResourceManager.GetString("User_Used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user is not used anywhere..
        /// </summary>
        internal static string User_Empty {
            get {
                return ResourceManager.GetString("User_Empty", resourceCulture);
            }
        }
    }
}
