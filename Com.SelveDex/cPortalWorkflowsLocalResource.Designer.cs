// Strongly typed resource class of the web site's cPortalWorkflowsLocalResource.resx (Com.SelveDex.cPortalWorkflowsLocalResource).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the workflow designer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class cPortalWorkflowsLocalResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.cPortalWorkflowsLocalResource", typeof(cPortalWorkflowsLocalResource).Assembly);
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
        ///   Looks up a localized string similar to Container.
        /// </summary>
        internal static string RE_Title_ActualContainer {
            get {
                return ResourceManager.GetString("RE_Title_ActualContainer", resourceCulture);
            }
        }
    }
}
