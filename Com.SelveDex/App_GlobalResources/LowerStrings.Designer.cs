// Strongly typed resource class of the site's App_GlobalResources (Resources.strings), over the embedded LowerStrings.resx.
// Named LowerStrings so that it does not clash with Strings.resx on a case-insensitive file system.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal strings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No import with this id was found..
        /// </summary>
        internal static string ImportImmediatelyRun_NotFoundByIdStrong {
            get {
                return ResourceManager.GetString("ImportImmediatelyRun_NotFoundByIdStrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the file to import..
        /// </summary>
        internal static string ImportLoad_ChooseLocalImport {
            get {
                return ResourceManager.GetString("ImportLoad_ChooseLocalImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The encoding of the import file is not set..
        /// </summary>
        internal static string ImportLoad_EncodingCodePage_NotSet {
            get {
                return ResourceManager.GetString("ImportLoad_EncodingCodePage_NotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload the file to import..
        /// </summary>
        internal static string ImportLoad_UploadFile {
            get {
                return ResourceManager.GetString("ImportLoad_UploadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No import log with this id was found..
        /// </summary>
        internal static string ImportLogs_NotFoundById {
            get {
                return ResourceManager.GetString("ImportLogs_NotFoundById", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No import run with this id was found..
        /// </summary>
        internal static string ImportRuns_NotFoundById {
            get {
                return ResourceManager.GetString("ImportRuns_NotFoundById", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The import is finished..
        /// </summary>
        internal static string Import_ImportIsFinished {
            get {
                return ResourceManager.GetString("Import_ImportIsFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See the overview of import run {0}..
        /// </summary>
        internal static string Import_SeeOverview {
            get {
                return ResourceManager.GetString("Import_SeeOverview", resourceCulture);
            }
        }
    }
}
