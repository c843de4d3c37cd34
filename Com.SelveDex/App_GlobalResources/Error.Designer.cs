// Strongly typed resource class of the site's App_GlobalResources (Resources.Error), over the embedded Error.resx.
namespace Resources {
    
    /// <summary>
    /// The texts of Resources.Error.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Error {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Error() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Error", typeof(Error).Assembly);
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
        ///   Looks up a localized string similar to Check the columns selected for the countdown..
        /// </summary>
        internal static string Countdown_ColumnCheck {
            get {
                return ResourceManager.GetString("Countdown_ColumnCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a column for the countdown..
        /// </summary>
        internal static string Countdown_ColumnSelect {
            get {
                return ResourceManager.GetString("Countdown_ColumnSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The page {0} could not be shown..
        /// </summary>
        internal static string ErrorMessageBadPath {
            get {
                return ResourceManager.GetString("ErrorMessageBadPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The application does not run on this server..
        /// </summary>
        internal static string FikoSizeServerNotWork {
            get {
                return ResourceManager.GetString("FikoSizeServerNotWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A class is defined in more than one module..
        /// </summary>
        internal static string GlobasAsax_DuplicityClassInModule {
            get {
                return ResourceManager.GetString("GlobasAsax_DuplicityClassInModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The account {0} belongs to {1} persons..
        /// </summary>
        internal static string HaveMorePersonWithAccount {
            get {
                return ResourceManager.GetString("HaveMorePersonWithAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The authentication mode {0} in web.config is not supported; use Forms or Windows..
        /// </summary>
        internal static string NotSupportedWebConfigAuthenticationMode {
            get {
                return ResourceManager.GetString("NotSupportedWebConfigAuthenticationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The environment '{0}' in web.config is not valid..
        /// </summary>
        internal static string NotnewEnvironmentType {
            get {
                return ResourceManager.GetString("NotnewEnvironmentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person structure must have a person column set..
        /// </summary>
        internal static string OrgStructurMustSetPersonColumnClass {
            get {
                return ResourceManager.GetString("OrgStructurMustSetPersonColumnClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person class set in web.config was not found..
        /// </summary>
        internal static string PersonClassDefNotFound {
            get {
                return ResourceManager.GetString("PersonClassDefNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person column set in web.config has a wrong type..
        /// </summary>
        internal static string PersonColumnClassDefBadType {
            get {
                return ResourceManager.GetString("PersonColumnClassDefBadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person column set in web.config was not found..
        /// </summary>
        internal static string PersonColumnClassDefNotFound {
            get {
                return ResourceManager.GetString("PersonColumnClassDefNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person group class set in web.config was not found..
        /// </summary>
        internal static string PersonGroupClassDefNotFound {
            get {
                return ResourceManager.GetString("PersonGroupClassDefNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person structure set in web.config was not found..
        /// </summary>
        internal static string PersonOrgStructureNotFound {
            get {
                return ResourceManager.GetString("PersonOrgStructureNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person phone column set in web.config must be a text column..
        /// </summary>
        internal static string PersonPhoneColumnClassDefBadType {
            get {
                return ResourceManager.GetString("PersonPhoneColumnClassDefBadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The persons-in-group column does not belong to the person group class..
        /// </summary>
        internal static string PersonsInGroupColumnClassDefBadParent {
            get {
                return ResourceManager.GetString("PersonsInGroupColumnClassDefBadParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The persons-in-group column has a wrong type..
        /// </summary>
        internal static string PersonsInGroupColumnClassDefBadType {
            get {
                return ResourceManager.GetString("PersonsInGroupColumnClassDefBadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The persons-in-group column set in web.config was not found..
        /// </summary>
        internal static string PersonsInGroupColumnClassDefNotFound {
            get {
                return ResourceManager.GetString("PersonsInGroupColumnClassDefNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person structure is not valid..
        /// </summary>
        internal static string StrukturaOsobChybna {
            get {
                return ResourceManager.GetString("StrukturaOsobChybna", resourceCulture);
            }
        }
    }
}
