// Strongly typed resource class of the web site's ScriptCallTexts.resx (Com.SelveDex.ScriptCallTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the script call pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ScriptCallTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ScriptCallTexts", typeof(ScriptCallTexts).Assembly);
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
        ///   Looks up a localized string similar to Script call: .
        /// </summary>
        internal static string ScriptCall {
            get {
                return ResourceManager.GetString("ScriptCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role and an operation..
        /// </summary>
        internal static string YouShouldSelectRoleAndOperation {
            get {
                return ResourceManager.GetString("YouShouldSelectRoleAndOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected role is not a role of the model..
        /// </summary>
        internal static string InvalidSituation {
            get {
                return ResourceManager.GetString("InvalidSituation", resourceCulture);
            }
        }
    }
}
