// Strongly typed resource class of the web site's LocTextManager.resx (Com.SelveDex.LocTextManager).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the master-detail relation list of a class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class LocTextManager {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.LocTextManager", typeof(LocTextManager).Assembly);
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
        /// Texts of the group Texts.
        /// </summary>
        internal static class Texts {
            
            /// <summary>
            ///   Looks up a localized string similar to Class.
            /// </summary>
            internal static string ClassDef {
                get {
                    return ResourceManager.GetString("Texts_ClassDef", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Many to one.
            /// </summary>
            internal static string ManyToOne {
                get {
                    return ResourceManager.GetString("Texts_ManyToOne", resourceCulture);
                }
            }
        }
    }
}
