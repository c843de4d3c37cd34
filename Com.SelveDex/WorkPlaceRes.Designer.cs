// Strongly typed resource class of the web site's WorkPlaceRes.resx (Com.SelveDex.WorkPlaceRes).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the control operation page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class WorkPlaceRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal WorkPlaceRes() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.WorkPlaceRes", typeof(WorkPlaceRes).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not be empty choice drop down work place.
        /// </summary>
        internal static string CanNotBeEmptyChoiceDropDownWorkPlace {
            get {
                return ResourceManager().GetString("CanNotBeEmptyChoiceDropDownWorkPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class def.
        /// </summary>
        internal static string ClassDef {
            get {
                return ResourceManager().GetString("ClassDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content page.
        /// </summary>
        internal static string ContentPage {
            get {
                return ResourceManager().GetString("ContentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to CSV.
        /// </summary>
        internal static string ExportToFile_CSV {
            get {
                return ResourceManager().GetString("ExportToFile_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Word.
        /// </summary>
        internal static string ExportToFile_Word {
            get {
                return ResourceManager().GetString("ExportToFile_Word", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import from file grid data by schema.
        /// </summary>
        internal static string ImportFromFile_GridDataBySchema {
            get {
                return ResourceManager().GetString("ImportFromFile_GridDataBySchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import from file grid data hand mapping.
        /// </summary>
        internal static string ImportFromFile_GridDataHandMapping {
            get {
                return ResourceManager().GetString("ImportFromFile_GridDataHandMapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query.
        /// </summary>
        internal static string Query {
            get {
                return ResourceManager().GetString("Query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard action delete.
        /// </summary>
        internal static string StandardActionDelete {
            get {
                return ResourceManager().GetString("StandardActionDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard action modify.
        /// </summary>
        internal static string StandardActionModify {
            get {
                return ResourceManager().GetString("StandardActionModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard action new.
        /// </summary>
        internal static string StandardActionNew {
            get {
                return ResourceManager().GetString("StandardActionNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown data object..
        /// </summary>
        internal static string UnKnownDataObject {
            get {
                return ResourceManager().GetString("UnKnownDataObject", resourceCulture);
            }
        }
    }
}
