// Strongly typed resource class of the web site's ResourcesText.resx (Com.SelveDex.ResourcesText).
namespace Com.SelveDex {
    
    /// <summary>
    /// Labels of the export page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResourcesText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourcesText() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.ResourcesText", typeof(ResourcesText).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        internal static string AppCode {
            get {
                return ResourceManager().GetString("AppCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color format.
        /// </summary>
        internal static string AppColorFormat {
            get {
                return ResourceManager().GetString("AppColorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        internal static string AppColumn {
            get {
                return ResourceManager().GetString("AppColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        internal static string AppDatabse {
            get {
                return ResourceManager().GetString("AppDatabse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string AppExport {
            get {
                return ResourceManager().GetString("AppExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid data identification..
        /// </summary>
        internal static string AppInvalidDataIdentificationP {
            get {
                return ResourceManager().GetString("AppInvalidDataIdentificationP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid recipient..
        /// </summary>
        internal static string AppInvalidDataSendto {
            get {
                return ResourceManager().GetString("AppInvalidDataSendto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rows order by.
        /// </summary>
        internal static string AppRowsOrderBy {
            get {
                return ResourceManager().GetString("AppRowsOrderBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text after.
        /// </summary>
        internal static string AppTextAfter {
            get {
                return ResourceManager().GetString("AppTextAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text before.
        /// </summary>
        internal static string AppTextBefore {
            get {
                return ResourceManager().GetString("AppTextBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string AppValue {
            get {
                return ResourceManager().GetString("AppValue", resourceCulture);
            }
        }
    }
}
