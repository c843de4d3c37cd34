// Strongly typed resource class of the web site's CircleSourceDataTexts.resx (Com.SelveDex.CircleSourceDataTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the circle web part settings page, read by key through CircleSourceData.Localize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class CircleSourceDataTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.CircleSourceDataTexts", typeof(CircleSourceDataTexts).Assembly);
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
        ///   Looks up a localized string similar to Select the title and value columns of the data..
        /// </summary>
        internal static string rMustSelectDataColumnInWPCircle {
            get {
                return ResourceManager.GetString("rMustSelectDataColumnInWPCircle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill in either the class or query, or the fixed title, description and value, not both..
        /// </summary>
        internal static string rMustSelectClassDefOrQueryInWPCircle {
            get {
                return ResourceManager.GetString("rMustSelectClassDefOrQueryInWPCircle", resourceCulture);
            }
        }
    }
}
