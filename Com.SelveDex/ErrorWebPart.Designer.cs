// Strongly typed resource class of the web site's ErrorWebPart.resx (Com.SelveDex.ErrorWebPart).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the data parameters web part settings page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ErrorWebPart {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ErrorWebPart", typeof(ErrorWebPart).Assembly);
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
        ///   Looks up a localized string similar to Select at least one data parameter..
        /// </summary>
        internal static string ThereIsAtLeastTwoDataParameter {
            get {
                return ResourceManager.GetString("ThereIsAtLeastTwoDataParameter", resourceCulture);
            }
        }
    }
}
