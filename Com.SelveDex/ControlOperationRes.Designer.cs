// Strongly typed resource class of the web site's ControlOperationRes.resx (Com.SelveDex.ControlOperationRes).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the control operation detail.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ControlOperationRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ControlOperationRes", typeof(ControlOperationRes).Assembly);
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
        ///   Looks up a localized string similar to Control operation.
        /// </summary>
        internal static string ControlOperation {
            get {
                return ResourceManager.GetString("ControlOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected role is not a role of the model..
        /// </summary>
        internal static string Msg_ControlOperation_ErrorRole {
            get {
                return ResourceManager.GetString("Msg_ControlOperation_ErrorRole", resourceCulture);
            }
        }
    }
}
