// Strongly typed resource class of the web site's WorkflowSeqRunTexts.resx (Com.SelveDex.WorkflowSeqRunTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the page that starts a workflow.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class WorkflowSeqRunTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.WorkflowSeqRunTexts", typeof(WorkflowSeqRunTexts).Assembly);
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
        ///   Looks up a localized string similar to The workflow was not found or you have no right to run it..
        /// </summary>
        internal static string NoRight {
            get {
                return ResourceManager.GetString("NoRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The workflow was started..
        /// </summary>
        internal static string OperationSucceeded {
            get {
                return ResourceManager.GetString("OperationSucceeded", resourceCulture);
            }
        }
    }
}
