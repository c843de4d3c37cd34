// Strongly typed resource class of the web site's StringLoc.resx (Com.SelveDex.StringLoc).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the access-denied and application-check pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class StringLoc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.StringLoc", typeof(StringLoc).Assembly);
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
        /// Texts of the group Lg.
        /// </summary>
        internal static class Lg {
            
            /// <summary>
            ///   Looks up a localized string similar to Reason: .
            /// </summary>
            internal static string AccessDeniedErrorMessage {
                get {
                    return ResourceManager.GetString("Lg_AccessDeniedErrorMessage", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The application check found critical errors..
            /// </summary>
            internal static string ApplicationCheckContainsCriticalErrors {
                get {
                    return ResourceManager.GetString("Lg_ApplicationCheckContainsCriticalErrors", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Errors ({0}).
            /// </summary>
            internal static string ErrorCountLabel {
                get {
                    return ResourceManager.GetString("Lg_ErrorCountLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Warnings ({0}).
            /// </summary>
            internal static string WarningCountLabel {
                get {
                    return ResourceManager.GetString("Lg_WarningCountLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Information ({0}).
            /// </summary>
            internal static string InfoCountLabel {
                get {
                    return ResourceManager.GetString("Lg_InfoCountLabel", resourceCulture);
                }
            }
        }
    }
}
