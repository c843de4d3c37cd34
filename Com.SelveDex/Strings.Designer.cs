// Strongly typed resource class of the web site's Strings.resx (Com.SelveDex.Strings).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the class hierarchy and master-detail relation pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Strings", typeof(Strings).Assembly);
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
        ///   Looks up a localized string similar to A class with multi-column enabled cannot be part of a class hierarchy..
        /// </summary>
        internal static string Kod_CopyClassDefHierarchy_Popis_MultiColumnClassDef {
            get {
                return ResourceManager.GetString("Kod_CopyClassDefHierarchy_Popis_MultiColumnClassDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person class cannot be part of a class hierarchy..
        /// </summary>
        internal static string Kod_CopyClassDefHierarchy_Popis_PersonClassDef {
            get {
                return ResourceManager.GetString("Kod_CopyClassDefHierarchy_Popis_PersonClassDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class hierarchy.
        /// </summary>
        internal static string Kod_ClassDefHierarchy_Nadpis {
            get {
                return ResourceManager.GetString("Kod_ClassDefHierarchy_Nadpis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the class to add as a child..
        /// </summary>
        internal static string Kod_AddChild_Popis_NoSelected {
            get {
                return ResourceManager.GetString("Kod_AddChild_Popis_NoSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The class cannot be a child of its own child..
        /// </summary>
        internal static string Kod_ClassDef_ParentChild_Popis {
            get {
                return ResourceManager.GetString("Kod_ClassDef_ParentChild_Popis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The master-detail relation was not found..
        /// </summary>
        internal static string Kod_ClassDefRelation_Popis_NotFound {
            get {
                return ResourceManager.GetString("Kod_ClassDefRelation_Popis_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string Kod_All {
            get {
                return ResourceManager.GetString("Kod_All", resourceCulture);
            }
        }
    }
}
