// Strongly typed resource class of the web site's DataRowSelectTexts.resx (Com.SelveDex.DataRowSelectTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the data row selection page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class DataRowSelectTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.DataRowSelectTexts", typeof(DataRowSelectTexts).Assembly);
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
        ///   Looks up a localized string similar to Searching in: {0}.
        /// </summary>
        internal static string SearchingInHierarchy {
            get {
                return ResourceManager.GetString("SearchingInHierarchy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  &gt; .
        /// </summary>
        internal static string PathSeparator {
            get {
                return ResourceManager.GetString("PathSeparator", resourceCulture);
            }
        }
    }
}
