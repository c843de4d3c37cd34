// Strongly typed resource class of the web site's QueryDetailTexts.resx (Com.SelveDex.QueryDetailTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the query detail page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class QueryDetailTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.QueryDetailTexts", typeof(QueryDetailTexts).Assembly);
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
        ///   Looks up a localized string similar to Query.
        /// </summary>
        internal static string LabelQuery {
            get {
                return ResourceManager.GetString("LabelQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected role is not a role of the model..
        /// </summary>
        internal static string ErrorWrongRole {
            get {
                return ResourceManager.GetString("ErrorWrongRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string ErrorRoleMustBeSelected {
            get {
                return ResourceManager.GetString("ErrorRoleMustBeSelected", resourceCulture);
            }
        }
    }
}
