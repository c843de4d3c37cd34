// Strongly typed resource class of the web site's CommonTexts.resx (Com.SelveDex.CommonTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts shared by the usage detail, system page script and user access log pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class CommonTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.CommonTexts", typeof(CommonTexts).Assembly);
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
        ///   Looks up a localized string similar to Usage.
        /// </summary>
        internal static string UserDefinedFieldAssignment {
            get {
                return ResourceManager.GetString("UserDefinedFieldAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation was completed successfully..
        /// </summary>
        internal static string OperationSuccessfullyCompleted {
            get {
                return ResourceManager.GetString("OperationSuccessfullyCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check that the number fields of the query hold numbers..
        /// </summary>
        internal static string QueryAllFieldsNumbersAreCorrect {
            get {
                return ResourceManager.GetString("QueryAllFieldsNumbersAreCorrect", resourceCulture);
            }
        }
    }
}
