// Strongly typed resource class of the web site's WFSeqTexts.resx (Com.SelveDex.WFSeqTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the workflow property and run pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class WFSeqTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.WFSeqTexts", typeof(WFSeqTexts).Assembly);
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
        ///   Looks up a localized string similar to The record was not found..
        /// </summary>
        internal static string RecordNotFound {
            get {
                return ResourceManager.GetString("RecordNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill in the code..
        /// </summary>
        internal static string CodeNotFilled {
            get {
                return ResourceManager.GetString("CodeNotFilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The workflow run was not found..
        /// </summary>
        internal static string RunNotFound {
            get {
                return ResourceManager.GetString("RunNotFound", resourceCulture);
            }
        }
    }
}
