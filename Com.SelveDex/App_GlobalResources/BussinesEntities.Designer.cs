// Strongly typed resource class of the site's App_GlobalResources (Resources.BussinesEntities), over the embedded BussinesEntities.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.BussinesEntities.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BussinesEntities {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal BussinesEntities() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.BussinesEntities", typeof(BussinesEntities).Assembly);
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
        ///   Looks up a localized string similar to All signed-in users, no persons assigned.
        /// </summary>
        internal static string AuthenticateWithoutPerson {
            get {
                return ResourceManager.GetString("AuthenticateWithoutPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roles.
        /// </summary>
        internal static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No models.
        /// </summary>
        internal static string WithoutModels {
            get {
                return ResourceManager.GetString("WithoutModels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No persons.
        /// </summary>
        internal static string WithoutPersons {
            get {
                return ResourceManager.GetString("WithoutPersons", resourceCulture);
            }
        }
    }
}
