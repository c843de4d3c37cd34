// Strongly typed resource class of the web site's UIText.resx (Com.SelveDex.UIText).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the box-link web part settings page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class UIText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.UIText", typeof(UIText).Assembly);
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
        ///   Looks up a localized string similar to Select the class of the first level..
        /// </summary>
        internal static string FillLevel1ClassDefId {
            get {
                return ResourceManager.GetString("FillLevel1ClassDefId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the title column of the first level..
        /// </summary>
        internal static string FillLevel1TitleColumnId {
            get {
                return ResourceManager.GetString("FillLevel1TitleColumnId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the title column of the second level for the link column..
        /// </summary>
        internal static string FillLevel1ForLinkColumn {
            get {
                return ResourceManager.GetString("FillLevel1ForLinkColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the title column of the third level for the link column..
        /// </summary>
        internal static string FillLevel3ForLinkColumn {
            get {
                return ResourceManager.GetString("FillLevel3ForLinkColumn", resourceCulture);
            }
        }
    }
}
