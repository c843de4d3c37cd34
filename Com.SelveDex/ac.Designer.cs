// Strongly typed resource class of the web site's ac.resx (Com.SelveDex.ac).
namespace Com.SelveDex {
    
    /// <summary>
    /// Validation messages of the data parameter page (code and name must be filled in).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ac {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ac", typeof(ac).Assembly);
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
        ///   Looks up a localized string similar to Fill in the code..
        /// </summary>
        internal static string wa() {
            return ResourceManager.GetString("wa", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill in the name..
        /// </summary>
        internal static string wb() {
            return ResourceManager.GetString("wb", resourceCulture);
        }
    }
}
