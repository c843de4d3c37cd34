// Strongly typed resource class of the web site's ActionResults.resx (Com.SelveDex.ActionResults).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the data archive page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ActionResults {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ActionResults", typeof(ActionResults).Assembly);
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
        ///   Looks up a localized string similar to The selected data is no longer available..
        /// </summary>
        internal static string SelectedDataIsNoLongerAvailable {
            get {
                return ResourceManager.GetString("SelectedDataIsNoLongerAvailable", resourceCulture);
            }
        }
    }
}
