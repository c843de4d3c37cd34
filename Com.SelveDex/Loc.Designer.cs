// Strongly typed resource class of the web site's Loc.resx (Com.SelveDex.Loc).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the module and model script pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class Loc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Loc", typeof(Loc).Assembly);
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
        ///   Looks up a localized string similar to All models.
        /// </summary>
        internal static string Menu_Model_AllModels {
            get {
                return ResourceManager.GetString("Menu_Model_AllModels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The module was not found..
        /// </summary>
        internal static string Module_NoSearch {
            get {
                return ResourceManager.GetString("Module_NoSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The module registers no script..
        /// </summary>
        internal static string Module_NoScript {
            get {
                return ResourceManager.GetString("Module_NoScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        internal static string Module_ScriptLevel {
            get {
                return ResourceManager.GetString("Module_ScriptLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available in.
        /// </summary>
        internal static string Module_ScriptCapableOf {
            get {
                return ResourceManager.GetString("Module_ScriptCapableOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string Module_ScriptDescription {
            get {
                return ResourceManager.GetString("Module_ScriptDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal.
        /// </summary>
        internal static string Module_RegisterTypeInternal {
            get {
                return ResourceManager.GetString("Module_RegisterTypeInternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object.
        /// </summary>
        internal static string Module_RegisterTypeObject {
            get {
                return ResourceManager.GetString("Module_RegisterTypeObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        internal static string Module_RegisterTypeGlobal {
            get {
                return ResourceManager.GetString("Module_RegisterTypeGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The module was initialized again..
        /// </summary>
        internal static string Module_Reinitialized {
            get {
                return ResourceManager.GetString("Module_Reinitialized", resourceCulture);
            }
        }
    }
}
