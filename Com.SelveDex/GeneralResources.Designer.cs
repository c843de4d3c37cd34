// Strongly typed resource class of the web site's GeneralResources.resx (Com.SelveDex.GeneralResources).
namespace Com.SelveDex {
    
    /// <summary>
    /// General texts of the model script and module pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class GeneralResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal GeneralResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.GeneralResources", typeof(GeneralResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to class.
        /// </summary>
        internal static string CSS_Class {
            get {
                return ResourceManager().GetString("CSS_Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [/screensaver].
        /// </summary>
        internal static string ScreenSaverEnd {
            get {
                return ResourceManager().GetString("ScreenSaverEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [screensaver].
        /// </summary>
        internal static string ScreenSaverStart {
            get {
                return ResourceManager().GetString("ScreenSaverStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated..
        /// </summary>
        internal static string UpdateSuccessfullyCompleted {
            get {
                return ResourceManager().GetString("UpdateSuccessfullyCompleted", resourceCulture);
            }
        }
    }
}
