// Strongly typed resource class of the web site's ServicePageParams.resx (Com.SelveDex.ServicePageParams).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the quick filter page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ServicePageParams {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ServicePageParams", typeof(ServicePageParams).Assembly);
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
        ///   Looks up a localized string similar to The class has no columns..
        /// </summary>
        internal static string SERVICE_TABLE_HAS_NOT_COLUMNS {
            get {
                return ResourceManager.GetString("SERVICE_TABLE_HAS_NOT_COLUMNS", resourceCulture);
            }
        }
    }
}
