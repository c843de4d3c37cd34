// Strongly typed resource class of the web site's PageTexts.resx (Com.SelveDex.PageTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the time line web part settings page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class PageTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.PageTexts", typeof(PageTexts).Assembly);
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
        ///   Looks up a localized string similar to Select the class or query of the time line..
        /// </summary>
        internal static string TimeLineContentPageahSourceClassDefOrQueryMustHaveData {
            get {
                return ResourceManager.GetString("TimeLineContentPageahSourceClassDefOrQueryMustHaveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the start and end columns of the time line..
        /// </summary>
        internal static string TimeLineContentPageahStartColumnOrEndColumnMustHaveData {
            get {
                return ResourceManager.GetString("TimeLineContentPageahStartColumnOrEndColumnMustHaveData", resourceCulture);
            }
        }
    }
}
