// Strongly typed resource class of the web site's XM.resx (Com.SelveDex.XM).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the job step detail.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class XM {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.XM", typeof(XM).Assembly);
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
        ///   Looks up a localized string similar to The job step does not exist..
        /// </summary>
        internal static string JobStep_JobStepNotExists {
            get {
                return ResourceManager.GetString("JobStep_JobStepNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job does not exist..
        /// </summary>
        internal static string JobStep_JobNotExists {
            get {
                return ResourceManager.GetString("JobStep_JobNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job step.
        /// </summary>
        internal static string JobStep_JobStepTitle {
            get {
                return ResourceManager.GetString("JobStep_JobStepTitle", resourceCulture);
            }
        }
    }
}
